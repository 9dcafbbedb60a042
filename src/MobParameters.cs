[System.Serializable]
public class MobParameters {
	public MobType type;
	public float minHealth;
	public float maxHealth;
	public float minAttack;
	public float maxAttack;
	public float minSpeed;
	public float maxSpeed;
	public float minAttackSpeed;
	public float maxAttackSpeed;
}
