public abstract class CustomizeMaterialAbility : Ability {
	protected abstract void Set ();
}
