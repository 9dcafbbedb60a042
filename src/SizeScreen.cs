using UnityEngine;
using UnityEngine.UI;

public class SizeScreen : MonoBehaviour {
	
	public GridLayoutGroup editScreen;
	private float x, y, z;
	
	// Use this for initialization
	void Start () {
		x = Screen.width;
		y = Screen.height;
		// Float division, so 1920x1080 gives about 1.78.
		z = x / y;
		print(x + "x" + y + " = " + z);
		if (z <= 1.6f){
			editScreen.padding.left = 800;
		}
		// At exactly 1.6 both checks pass; this one wins, leaving zero padding.
		if (z >= 1.6f){
			editScreen.padding.left = 0;
		}
	}
	
	// Update is called once per frame
	void Update () {
	}
}
