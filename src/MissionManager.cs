/*
 * Chooses which child Mission is active, keeps the chosen level in PlayerPrefs, and shows mission
 * text in the HUD with a timed fade. In angry-animal mode it deactivates itself at Awake;
 * otherwise it reads whether mission mode is on and activates only the saved level. While the
 * player's age ability is active, a change in its selection switches the mission. NextMission and
 * SetMission wrap an out-of-range level to 0 and swap the active child objects.
 */
using System.Collections;
using LANRIDOR;
using UnityEngine;
using UnityEngine.UI;

public class MissionManager : MonoBehaviour {
    static MissionManager instance;

    public TaskType[] availableTasks;

    public Mission currentMission;
    public int currentLevel;
    [HideInInspector]
    public Mission[] levels;

    public Text missionName;
    public Text pauseMissionName;
    public Text anountKilledText;
    public GameObject arrow;

    public bool missionMode;

    Coroutine missionInfoFadeCoroutine;
    private AgeAbility ageAbility;

    public static MissionManager Instance {
        get {
            if (instance == null) {
                // Found lazily on first access, so it works even before this object's Awake has
                // run, but it returns null if the scene has no MissionManager.
                instance = FindObjectOfType<MissionManager>();
            }
            return instance;
        }
    }

    void Awake () {
        if (GameManager.Instance.IsAngryAnimal) {
            pauseMissionName.text = "Survive";
            gameObject.SetActive(false);
            return;
        }

        missionMode = PlayerPrefs.GetInt("MissionsMode") == 1;

        if (!missionMode) {
            pauseMissionName.text = "Free play";
        }

        // By default GetComponentsInChildren skips inactive objects, so only missions on active
        // children are listed, and the saved currentLevel must index into this array.
        levels = GetComponentsInChildren<Mission>();

        PlayerPrefs.SetInt("levelMax", levels.Length);
        currentLevel = PlayerPrefs.GetInt("currentLevel");

        for (int i = 0; i < levels.Length; i++) {
            levels[i].gameObject.SetActive(i == currentLevel);
        }

        currentMission = levels[currentLevel];
    }

    private void Start () {
        ageAbility = Player.Instance.GetAbility<AgeAbility>();
    }

    private void Update () {
        if (ageAbility != null && ageAbility.active) {
            if (currentLevel != ageAbility.selected) {
                Debug.Log("Возраст изменен! Смена миссии");
                SetMission(ageAbility.selected);
            }
        }
    }

    public void Restart () {
        if (missionMode) {
            Mission.Instance.Restart();
        }
    }

    public void Reset () {
        if (missionMode) {
            // Task 0 is left as it is; after the loop, NextTask moves to task 1, saves that index
            // and activates it.
            for (int i = 1; i < Mission.Instance.tasks.Count; i++) {
                Mission.Instance.tasks[i].ResetProgress();
            }
            Mission.Instance.currentTask = 0;
            Mission.Instance.NextTask();
        }
    }

    public void SetProgress (string _missionName, string _progress) {
        if (!missionMode) {
            return;
        }
        missionName.text = _missionName;
        pauseMissionName.text = _missionName;
        anountKilledText.text = _progress;

        // Stopping the previous fade first lets a new message restart the full 3 s display instead
        // of fading out early.
        if (missionInfoFadeCoroutine != null) {
            StopCoroutine(missionInfoFadeCoroutine);
        }
        missionInfoFadeCoroutine = StartCoroutine(MissionInfoFadeCoroutine());
    }

    IEnumerator MissionInfoFadeCoroutine () {
        var color = Color.white;
        missionName.color = color;
        yield return new WaitForSeconds(3);
        var t = Time.realtimeSinceStartup;
        // The wait above uses scaled time, but the fade uses real time and lowers alpha linearly
        // over one second; for example, 0.25 s into the fade, alpha is 0.75.
        while (t + 1f > Time.realtimeSinceStartup) {
            color.a = t + 1f - Time.realtimeSinceStartup;
            missionName.color = color;
            yield return null;
        }
        color.a = 0f;
        missionName.color = color;
        yield break;
    }

    public void NextMission () {
        int level = PlayerPrefs.GetInt("currentLevel") + 1;
        if (level >= levels.Length) {
            level = 0;
        }

        currentMission.gameObject.SetActive(false);
        levels[level].gameObject.SetActive(true);
        currentMission = levels[level];
        PlayerPrefs.SetInt("currentLevel", level);
    }

    public void SetMission (int index) {
        if(index >= levels.Length) {
            index = 0;
        }

        currentMission.gameObject.SetActive(false);
        levels[index].gameObject.SetActive(true);
        currentMission = levels[index];
        currentLevel = index;
        PlayerPrefs.SetInt("currentLevel", index);
    }
}
