public class WaterSurfAbility : Ability {
	public float speedMultiplier;
}
