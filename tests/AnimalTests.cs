using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AnimalTests {
	[Fact]
	public void StatsAreRolledWithinEachTypesRange () {
		Scene.New();
		BotStatsController stats = Scene.Stats();
		Scene.Play();
		for (int i = 0; i < 20; i++) {
			Assert.InRange(stats.GetHealthByType(MobType.Wolf), 80f, 120f);
			Assert.InRange(stats.GetAttackByType(MobType.Wolf), 10f, 15f);
			Assert.InRange(stats.GetSpeedByType(MobType.Wolf), 4f, 6f);
			Assert.InRange(stats.GetAttackSpeedByType(MobType.Wolf), 0.8f, 1f);
		}
		Assert.Equal(200f, stats.GetHealthByType(MobType.Bear));
		Assert.Equal(30f, stats.GetMaxAttackByType(MobType.Bear));
	}

	[Fact]
	public void UnknownTypeGivesZeroAndASecondControllerLeavesTheFirst () {
		Scene.New();
		BotStatsController first = Scene.Stats();
		Scene.Stats();
		Scene.Play();
		Assert.Same(first, BotStatsController.Instance);
		var getters = new System.Func<MobType, float>[] {
			first.GetHealthByType, first.GetMaxHealthByType, first.GetAttackByType, first.GetMaxAttackByType,
			first.GetSpeedByType, first.GetMaxSpeedByType, first.GetAttackSpeedByType, first.GetMaxAttackSpeedByType
		};
		Assert.All(getters, getter => Assert.Equal(0f, getter(MobType.Knight)));
	}

	[Fact]
	public void BotGetsItsTypesRolledStats () {
		Random.InitState(1);
		Scene.New();
		Scene.Stats();
		Animal bot = Scene.Bot(MobType.Wolf);
		Scene.Play();
		Health health = bot.GetAbility<Health>();
		Assert.InRange(health.maxValue, 80f, 120f);
		Assert.Equal(health.maxValue, health.Value);
		Assert.InRange(bot.GetAbility<AttackAbility>().damage, 10f, 15f);
		Assert.InRange(bot.GetAbility<AttackAbility>().animationDuration, 0.8f, 0.999f);
		Assert.InRange(bot.GetAbility<MoveAbility>().moveSpeed, 4f, 5.999f);
	}

	[Fact]
	public void FlowerWithAnAbilityGetsABlueMapMarkUnderFoodAndNectar () {
		Scene.New();
		Flower flower = Scene.Flower();
		Flower bare = Scene.Flower(false);
		Scene.Play();
		MeshRenderer mark = Assert.Single(GameObject.Find("Food").transform.GetComponentsInChildren<MeshRenderer>());
		Assert.Equal(new Vector3(10, 100, 5), mark.transform.parent.position);
		Assert.Equal(Color.blue, mark.sharedMaterial.color);
		Assert.InRange(flower.GetComponentsInChildren<Collider>().Length, 1, 3);
		Assert.Empty(bare.GetComponentsInChildren<Collider>());
	}

	[Fact]
	public void KnightGetsOneMaterialPerSlotAndKeepsThePreset () {
		Scene.New();
		KnightCustomizeAbility knight = Scene.Knight();
		Scene.Play();
		Assert.Same(knight.BodyArmorMaterials[knight.BodyArmorMaterialNumber], knight.BodyArmorRenderer[0].material);
		Assert.Same(knight.BodyArmorRenderer[0].material, knight.BodyArmorRenderer[1].material);
		Assert.Same(knight.LegsArmorMaterials[knight.LegsArmorMaterialNumber], knight.LegsArmorRenderer[0].material);
		Assert.Equal("Iron", knight.ArmsArmorRenderer[0].material.name);
		Assert.Equal("Gold", knight.HelmetArmorRenderer[0].material.name);
	}

	[Fact]
	public void ForwardTriggerStopsAndRestoresSwimming () {
		Scene.New();
		NotWalkingInWater walking = Scene.Player();
		Collider ground = Scene.Surface("Ground");
		Collider water = Scene.Surface("Water");
		Scene.Play();
		WaterSurfAbility surf = walking.GetAbility<WaterSurfAbility>();
		GameObject trigger = walking.forwardTrigger.gameObject;
		trigger.SendMessage("OnTriggerExit", ground);
		Assert.Equal(0f, surf.speedMultiplier);
		trigger.SendMessage("OnTriggerEnter", water);
		Assert.Equal(0f, surf.speedMultiplier);
		trigger.SendMessage("OnTriggerExit", water);
		Assert.Equal(1.5f, surf.speedMultiplier);
		trigger.SendMessage("OnTriggerExit", ground);
		trigger.SendMessage("OnTriggerEnter", ground);
		Assert.Equal(1.5f, surf.speedMultiplier);
	}

	[Fact]
	public void OnEnableHASetsHealthAndDamageAgainOnTheFirstPhysicsStepOnly () {
		Scene.New();
		OnEnableHA guard = Scene.Guard();
		Scene.root.SetActive(true);
		guard.health.Value = 10;
		guard.attack.damage = 1;
		Engine.Frame(0.1f);
		Assert.Equal(150f, guard.health.Value);
		Assert.Equal(20f, guard.attack.damage);
		guard.health.Value = 10;
		Engine.Frame(0.1f);
		Assert.Equal(10f, guard.health.Value);
	}
}
