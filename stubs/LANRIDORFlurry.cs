// Stand-in for the game's analytics wrapper: each event name is written to the log instead of being sent.
using UnityEngine;

public class LANRIDORFlurry : MonoBehaviour {
	static LANRIDORFlurry instance;

	public static LANRIDORFlurry Instance {
		get { return instance ? instance : (instance = FindObjectOfType<LANRIDORFlurry>()); }
	}

	public void pSetEventStr (string eventName) {
		Debug.Log(eventName);
	}
}
