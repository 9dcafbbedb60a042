public class AgeAbility : Ability {
	public bool active;
	public int selected;
}
