public class Health : Ability {
	public float maxValue;
	public float Value;

	public void SetMaxHealth () {
		Value = maxValue;
	}
}
