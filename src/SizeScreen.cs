using UnityEngine;
using UnityEngine.UI;

public class SizeScreen : MonoBehaviour {
	
	public GridLayoutGroup editScreen;
	private float width, height, aspect;
	
	// Use this for initialization
	void Start () {
		width = Screen.width;
		height = Screen.height;
		// Float division, so 1920x1080 gives about 1.78.
		aspect = width / height;
		print(width + "x" + height + " = " + aspect);
		if (aspect <= 1.6f){
			editScreen.padding.left = 800;
		}
		// At exactly 1.6 both checks pass; this one wins, leaving zero padding.
		if (aspect >= 1.6f){
			editScreen.padding.left = 0;
		}
	}
	
	// Update is called once per frame
	void Update () {
	}
}
