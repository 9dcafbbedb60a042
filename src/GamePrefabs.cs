using UnityEngine;

public class GamePrefabs : MonoBehaviour {
	static GamePrefabs instance;

	public static GamePrefabs Instance {
		get { return instance ? instance : (instance = FindObjectOfType<GamePrefabs>()); }
	}
}
