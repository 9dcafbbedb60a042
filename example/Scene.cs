using System.Collections.Generic;
using System.Linq;
using LANRIDOR;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the game's objects in code as a scene file would: under an inactive root, fields set,
/// then activated with the root.
/// </summary>
public static class Scene {
	public static GameObject root;

	public static void New (bool angryAnimal = false) {
		Engine.Clear();
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt("MissionsMode", 1);
		PlayerPrefs.SetInt("difficulty", 10);
		root = new GameObject("Scene");
		root.SetActive(false);
		Add<GameManager>("GameManager").IsAngryAnimal = angryAnimal;
		Add<GamePrefabs>("GamePrefabs");
		Add<LANRIDORFlurry>("Flurry");
		Make("Food");
	}

	public static void Play () {
		root.SetActive(true);
		Engine.Frame(0.1f);
	}

	public static GameObject Make (string name, Component parent = null) {
		var go = new GameObject(name);
		go.transform.SetParent(parent ? parent.transform : root.transform);
		return go;
	}

	public static T Add<T> (string name, Component parent = null) where T : Component, new() {
		return Make(name, parent).AddComponent<T>();
	}

	public static BotStatsController Stats () {
		var stats = Add<BotStatsController>("Bot stats");
		stats.parameters = new[] {
			new MobParameters { type = MobType.Wolf, minHealth = 80, maxHealth = 120, minAttack = 10, maxAttack = 15, minSpeed = 4, maxSpeed = 6, minAttackSpeed = 0.8f, maxAttackSpeed = 1 },
			new MobParameters { type = MobType.Bear, minHealth = 200, maxHealth = 200, minAttack = 25, maxAttack = 30, minSpeed = 3, maxSpeed = 3, minAttackSpeed = 0.5f, maxAttackSpeed = 1 }
		};
		return stats;
	}

	public static Animal Bot (MobType type) {
		var bot = Add<Animal>(type + " bot");
		bot.gameObject.AddComponent<Health>();
		bot.gameObject.AddComponent<AttackAbility>().animationDuration = 1;
		bot.gameObject.AddComponent<MoveAbility>().moveSpeed = 6;
		var stats = bot.gameObject.AddComponent<CustomizeStatsAbilities>();
		stats.Type = type;
		stats.animal = bot;
		return bot;
	}

	public static KnightCustomizeAbility Knight () {
		var knight = Add<Animal>("Knight").gameObject.AddComponent<KnightCustomizeAbility>();
		knight.BodyArmorRenderer = new Renderer[] { Add<MeshRenderer>("Body", knight), Add<MeshRenderer>("Cape", knight) };
		knight.BodyArmorMaterials = Materials("Iron", "Steel");
		knight.LegsArmorRenderer = new Renderer[] { Add<MeshRenderer>("Legs", knight) };
		knight.LegsArmorMaterials = Materials("Leather", "Iron");
		knight.ArmsArmorRenderer = new Renderer[] { Add<MeshRenderer>("Arms", knight) };
		knight.ArmsArmorMaterials = Materials("Iron");
		knight.HelmetArmorRenderer = new Renderer[] { Add<MeshRenderer>("Helmet", knight) };
		knight.HelmetArmorMaterials = Materials("Iron", "Gold", "Silver");
		knight.HelmetArmorMaterialNumber = 1;
		return knight;
	}

	static Material[] Materials (params string[] names) {
		return names.Select(name => new Material { name = name }).ToArray();
	}

	public static Flower Flower (bool withAbility = true) {
		var prefabs = Make("Prefabs");
		prefabs.SetActive(false);
		var flower = Add<Flower>("Flower");
		flower.transform.position = new Vector3(10, 0, 5);
		flower.mapMark = Make("Map mark", prefabs.transform);
		Add<MeshRenderer>("Mark mesh", flower.mapMark.transform).sharedMaterial = new Material { color = Color.white };
		flower.nektar = Add<Collider>("Nectar", prefabs.transform).gameObject;
		if (withAbility) {
			Add<Ability>("Pollen", flower);
		}
		return flower;
	}

	public static NotWalkingInWater Player () {
		GameObject player = Add<Player>("Player").gameObject;
		player.AddComponent<Health>();
		player.AddComponent<AttackAbility>();
		player.AddComponent<MoveAbility>();
		player.AddComponent<WaterSurfAbility>().speedMultiplier = 1.5f;
		player.AddComponent<AgeAbility>();
		var walking = player.AddComponent<NotWalkingInWater>();
		walking.forwardTrigger = Add<PlayerTriggerCollider>("Forward trigger", walking);
		return walking;
	}

	public static Collider Surface (string layer) {
		var surface = Add<Collider>(layer);
		surface.gameObject.layer = LayerMask.NameToLayer(layer);
		return surface;
	}

	public static OnEnableHA Guard () {
		var guard = Add<OnEnableHA>("Guard");
		guard.health = guard.gameObject.AddComponent<Health>();
		guard.attack = guard.gameObject.AddComponent<AttackAbility>();
		guard.h = 150;
		guard.a = 20;
		return guard;
	}

	public static Mission[] Missions () {
		var manager = Add<MissionManager>("Missions");
		manager.availableTasks = new[] { TaskType.None, TaskType.Kill, TaskType.Eat };
		manager.missionName = Add<Text>("Mission name");
		manager.pauseMissionName = Add<Text>("Pause mission name");
		manager.anountKilledText = Add<Text>("Mission progress");
		var first = Add<Mission>("Mission 1", manager);
		first.tasks = new List<Task> { new Task(TaskType.Kill, 2), new Task(TaskType.Eat, 1) };
		first.launchNext = true;
		var second = Add<Mission>("Mission 2", manager);
		second.tasks = new List<Task>();
		second.generate = true;
		return new[] { first, second };
	}

	public static SizeScreen Size () {
		var size = Add<SizeScreen>("Edit screen");
		size.editScreen = size.gameObject.AddComponent<GridLayoutGroup>();
		return size;
	}
}
