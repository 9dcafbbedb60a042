public class MoveAbility : Ability {
	public float moveSpeed;
}
