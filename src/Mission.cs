/*
 * Represents one mission as an ordered list of tasks, of which only the task at currentTask is
 * active. The current mission is the one MissionManager holds, and static Progress forwards
 * progress events to its active task only in mission mode. NextTask saves the index under a
 * per-mission PlayerPrefs key, then either moves on to the next mission or generates a further
 * task.
 */
using System.Collections.Generic;
using UnityEngine;

public class Mission : MonoBehaviour {
	static Mission instance;

	public bool generate;
	public bool launchNext;
	public List<Task> tasks;
	public int currentTask;

	public int winReward;

	private GamePrefabs gamePrefabs;

	public static Mission Instance {
		get {
			return MissionManager.Instance.currentMission;
		}
	}

	public static bool Progress (TaskType progressType, int count) {
		if (MissionManager.Instance == null) {
			return false;
		}
		if (!MissionManager.Instance.missionMode) {
			return false;
		}
		if (Instance.currentTask >= Instance.tasks.Count) {
			return false;
		}
		return Instance.tasks[Instance.currentTask].SetProgress(progressType, count);
	}

	void Start () {
		if (MissionManager.Instance.missionMode) {
			gamePrefabs = GamePrefabs.Instance;
			if (generate) {
				Generate();
			}

			currentTask = 0;
			if (currentTask >= tasks.Count) {
				// Reached only when the task list is empty; with a 20% chance the mission starts
				// at the second task and saves that as its progress.
				if (Random.value < 0.2f) {
					currentTask = 1;
					PlayerPrefs.SetInt("Mission_" + name + "_progress", 1);
				}
				// Generate appends exactly one task per call, so this runs until the current task
				// exists.
				while (currentTask >= tasks.Count) {
					Generate();
				}
			}
			tasks[currentTask].Activate();
		}
	}

	public void Restart () {
		PlayerPrefs.SetInt("Mission_" + name + "_progress", 0);
	}

	void Generate () {
		int difficulty = PlayerPrefs.GetInt("difficulty", 1);
		TaskType last = TaskType.None;
		TaskType task = TaskType.None;
		while (task == TaskType.None || task == last) {
			task = MissionManager.Instance.availableTasks.RandomItem();
		}
		// The task amount is the square root of the saved difficulty, truncated: difficulty 5
		// gives 2, and the default of 1 gives 1.
		tasks.Add(new Task(task, (int)Mathf.Sqrt(difficulty)));
		last = task;
	}

	public void NextTask () {
		currentTask++;
		PlayerPrefs.SetInt("Mission_" + name + "_progress", currentTask);
		if (currentTask >= tasks.Count) {
			if (launchNext) {
				PlayerPrefs.SetInt("Mission_" + name + "_progress", 0);
				MissionManager.Instance.NextMission();
				return;
			} else {
				Generate();
			}
		}
		tasks[currentTask].Activate();
	}
}
