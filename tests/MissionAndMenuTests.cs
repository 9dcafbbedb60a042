using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MissionAndMenuTests {
	static Mission[] StartMissions (bool angryAnimal = false, int missionsMode = 1) {
		Scene.New(angryAnimal);
		PlayerPrefs.SetInt("MissionsMode", missionsMode);
		Scene.Player();
		Mission[] missions = Scene.Missions();
		Scene.Play();
		return missions;
	}

	static string Shown () {
		return MissionManager.Instance.missionName.text + " " + MissionManager.Instance.anountKilledText.text;
	}

	[Fact]
	public void MissionShowsItsFirstTaskAndAGeneratingMissionMakesOne () {
		Mission[] missions = StartMissions();
		Assert.Equal("Kill 2 0/2", Shown());
		MissionManager.Instance.SetMission(1);
		Engine.Frame(0.1f);
		Task generated = Assert.Single(missions[1].tasks);
		Assert.Contains(generated.type, new[] { TaskType.Kill, TaskType.Eat });
		Assert.Equal(generated.type + " 3 0/3", Shown());
	}

	[Fact]
	public void AnEmptyMissionStartsWhateverRandomGives () {
		var started = new HashSet<int>();
		foreach (int seed in new[] { 13, 14 }) {
			Scene.New();
			Scene.Player();
			Mission[] missions = Scene.Missions();
			missions[0].tasks.Clear();
			Random.InitState(seed);
			Scene.Play();
			started.Add(missions[0].currentTask);
			Assert.Equal(missions[0].tasks[missions[0].currentTask].type + " 3 0/3", Shown());
		}
		Assert.Equal(new HashSet<int> { 0, 1 }, started);
	}

	[Fact]
	public void ProgressCountsOnlyTheCurrentTasksTypeAndTheLastTaskLaunchesTheNextMission () {
		Mission[] missions = StartMissions();
		Assert.False(Mission.Progress(TaskType.Eat, 1));
		Assert.True(Mission.Progress(TaskType.Kill, 1));
		Assert.Equal("Kill 2 1/2", Shown());
		Mission.Progress(TaskType.Kill, 1);
		Assert.Equal("Eat 1 0/1", Shown());
		Assert.Equal(1, PlayerPrefs.GetInt("Mission_Mission 1_progress"));
		Assert.True(Mission.Progress(TaskType.Eat, 1));
		Assert.Same(missions[1], Mission.Instance);
		Assert.False(missions[0].gameObject.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("currentLevel"));
		Engine.Frame(0.1f);
		Assert.Single(missions[1].tasks);
	}

	[Fact]
	public void FreePlayAndAngryAnimalKeepMissionsOff () {
		StartMissions(missionsMode: 0);
		Assert.Equal("Free play", MissionManager.Instance.pauseMissionName.text);
		Assert.Null(MissionManager.Instance.missionName.text);
		Assert.False(Mission.Progress(TaskType.Kill, 1));
		Mission[] missions = StartMissions(angryAnimal: true);
		Assert.Null(MissionManager.Instance);
		Assert.False(Mission.Progress(TaskType.Kill, 1));
		Assert.Equal("Survive", missions[0].transform.parent.GetComponent<MissionManager>().pauseMissionName.text);
	}

	[Fact]
	public void MissionNameFadesOutAfterThreeSecondsAndANewNameRestartsIt () {
		StartMissions();
		Text name = MissionManager.Instance.missionName;
		Engine.Frame(2.5f);
		Assert.Equal(1f, name.color.a);
		Engine.Frame(0.6f);
		Engine.Frame(0.5f);
		Assert.Equal(0.5f, name.color.a, 0.01f);
		Engine.Frame(1f);
		Assert.Equal(0f, name.color.a);
		Mission.Progress(TaskType.Kill, 1);
		Assert.Equal(1f, name.color.a);
	}

	[Fact]
	public void SelectedAgeSwitchesTheMissionAndNextMissionWraps () {
		StartMissions();
		AgeAbility age = Player.Instance.GetAbility<AgeAbility>();
		age.active = true;
		age.selected = 1;
		Engine.Frame(0.1f);
		Assert.Equal("Mission 2", Mission.Instance.name);
		Assert.Equal(1, MissionManager.Instance.currentLevel);
		MissionManager.Instance.NextMission();
		Assert.Equal("Mission 1", Mission.Instance.name);
		Assert.Equal(0, PlayerPrefs.GetInt("currentLevel"));
		MissionManager.Instance.SetMission(5);
		Assert.Equal("Mission 1", Mission.Instance.name);
	}

	[Fact]
	public void RestartClearsSavedProgressAndResetResumesAtTheSecondTask () {
		Mission[] missions = StartMissions();
		Mission.Progress(TaskType.Kill, 2);
		missions[0].tasks[1].progress = 1;
		MissionManager.Instance.Restart();
		Assert.Equal(0, PlayerPrefs.GetInt("Mission_Mission 1_progress"));
		MissionManager.Instance.Reset();
		Assert.Equal(1, missions[0].currentTask);
		Assert.Equal(2, missions[0].tasks[0].progress);
		Assert.Equal("Eat 1 0/1", Shown());
	}

	[Fact]
	public void ButtonsLogTheirEventNamesWhileAnalyticsIsThere () {
		Scene.New();
		var buttons = Scene.Add<ScriptForFlurry>("Buttons");
		Scene.Play();
		var log = new StringWriter();
		System.Console.SetOut(log);
		Application.loadedLevel = 0;
		buttons.RateUs();
		Application.loadedLevel = 1;
		buttons.RateUs();
		buttons.StartGame();
		buttons.TapReplay();
		Object.Destroy(LANRIDORFlurry.Instance.gameObject);
		buttons.MoreGamesMM();
		Assert.Equal("Tap Rate App MM\nTap Reviw App PW\nTap Play Game MM\nShop\nTap Restart PW\n", log.ToString());
	}

	[Fact]
	public void OnlyNarrowScreensGetEditScreenPadding () {
		Screen.SetResolution(1024, 768, true);
		Scene.New();
		SizeScreen size = Scene.Size();
		Scene.Play();
		Assert.Equal(800, size.editScreen.padding.left);
		Screen.SetResolution(1920, 1080, true);
		Scene.New();
		size = Scene.Size();
		Scene.Play();
		Assert.Equal(0, size.editScreen.padding.left);
	}
}
