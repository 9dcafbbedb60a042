using UnityEngine;

namespace LANRIDOR {
	public class GameManager : MonoBehaviour {
		static GameManager instance;

		public bool IsAngryAnimal;

		public static GameManager Instance {
			get { return instance ? instance : (instance = FindObjectOfType<GameManager>()); }
		}
	}
}
