[System.Serializable]
public class Task {
	public TaskType type;
	public int count;
	public int progress;

	public Task (TaskType type, int level) {
		this.type = type;
		count = level;
	}

	public void Activate () {
		MissionManager.Instance.SetProgress(type + " " + count, progress + "/" + count);
	}

	public bool SetProgress (TaskType progressType, int amount) {
		if (progressType != type) {
			return false;
		}
		progress += amount;
		Activate();
		if (progress >= count) {
			Mission.Instance.NextTask();
		}
		return true;
	}

	public void ResetProgress () {
		progress = 0;
	}
}
