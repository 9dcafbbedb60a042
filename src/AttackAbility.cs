public class AttackAbility : Ability {
	public float damage;
	public float animationDuration;
}
