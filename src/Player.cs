public class Player : Animal {
	static Player instance;

	public static Player Instance {
		get { return instance ? instance : (instance = FindObjectOfType<Player>()); }
	}
}
