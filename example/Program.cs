using UnityEngine;

public static class Program {
	public static void Main () {
		Screen.SetResolution(1920, 1080, true);
		Scene.New();
		Scene.Stats();
		Animal bot = Scene.Bot(MobType.Wolf);
		KnightCustomizeAbility knight = Scene.Knight();
		Flower flower = Scene.Flower();
		NotWalkingInWater walking = Scene.Player();
		Collider ground = Scene.Surface("Ground");
		Collider water = Scene.Surface("Water");
		OnEnableHA guard = Scene.Guard();
		Scene.Missions();
		SizeScreen size = Scene.Size();
		var buttons = Scene.Add<ScriptForFlurry>("Buttons");
		Scene.Play();

		Debug.Log($"Wolf bot: health {bot.GetAbility<Health>().Value:F1}, damage {bot.GetAbility<AttackAbility>().damage:F1}, speed {bot.GetAbility<MoveAbility>().moveSpeed:F2}, attack duration {bot.GetAbility<AttackAbility>().animationDuration:F2}");
		Debug.Log($"Knight: body {knight.BodyArmorRenderer[0].material.name} and {knight.BodyArmorRenderer[1].material.name}, legs {knight.LegsArmorRenderer[0].material.name}, arms {knight.ArmsArmorRenderer[0].material.name}, helmet {knight.HelmetArmorRenderer[0].material.name}");
		MeshRenderer mark = GameObject.Find("Food").GetComponentInChildren<MeshRenderer>();
		Debug.Log($"Flower at {flower.transform.position}: map mark under Food at {mark.transform.parent.position}, colour {mark.sharedMaterial.color}; {flower.GetComponentsInChildren<Collider>().Length} nectar");

		WaterSurfAbility surf = walking.GetAbility<WaterSurfAbility>();
		GameObject trigger = walking.forwardTrigger.gameObject;
		Debug.Log($"Player swim speed multiplier {surf.speedMultiplier}");
		trigger.SendMessage("OnTriggerExit", ground);
		Debug.Log($"Ground leaves the forward trigger: {surf.speedMultiplier}");
		trigger.SendMessage("OnTriggerEnter", water);
		trigger.SendMessage("OnTriggerExit", water);
		Debug.Log($"Water enters and leaves: {surf.speedMultiplier}");
		trigger.SendMessage("OnTriggerExit", ground);
		trigger.SendMessage("OnTriggerEnter", ground);
		Debug.Log($"Ground enters again: {surf.speedMultiplier}");

		Debug.Log($"Guard after a frame: health {guard.health.Value} of {guard.health.maxValue}, damage {guard.attack.damage}");

		MissionManager manager = MissionManager.Instance;
		ShowMission("Mission started");
		Mission.Progress(TaskType.Eat, 1);
		ShowMission("Eat reported during a Kill task");
		Mission.Progress(TaskType.Kill, 1);
		ShowMission("One kill");
		for (int i = 0; i < 30; i++) {
			Engine.Frame(0.25f);
		}
		Debug.Log($"Mission name alpha after the fade: {manager.missionName.color.a}");
		Mission.Progress(TaskType.Kill, 1);
		ShowMission("Second kill");
		AgeAbility age = Player.Instance.GetAbility<AgeAbility>();
		age.active = true;
		age.selected = 1;
		Engine.Frame(0.1f);
		Engine.Frame(0.1f);
		ShowMission("Age 1 selected");
		age.selected = 0;
		Engine.Frame(0.1f);
		ShowMission("Age 0 selected");
		Mission.Progress(TaskType.Eat, 1);
		ShowMission("Eaten: next mission launched");
		manager.Reset();
		ShowMission("Reset clicked");
		manager.Restart();
		ShowMission("Restart clicked");

		Debug.Log($"Edit screen padding left {size.editScreen.padding.left}");

		buttons.StartGame();
		buttons.Missions();
		buttons.StartLvl();
		buttons.RateUs();
		Application.loadedLevel = 1;
		buttons.RateUs();
		buttons.Replay();
		buttons.MainMenuGame();
	}

	static void ShowMission (string step) {
		MissionManager manager = MissionManager.Instance;
		Debug.Log($"{step}: {Mission.Instance.name} task {Mission.Instance.currentTask}, \"{manager.missionName.text}\" {manager.anountKilledText.text}, saved progress {PlayerPrefs.GetInt("Mission_" + Mission.Instance.name + "_progress")}, level {PlayerPrefs.GetInt("currentLevel")}");
	}
}
