using System.Collections.Generic;
using UnityEngine;

public class PlayerTriggerCollider : MonoBehaviour {
	public List<PassiveAbility> itemCheckers = new List<PassiveAbility>();

	void OnTriggerEnter (Collider other) {
		foreach (PassiveAbility checker in itemCheckers) {
			if (checker.CheckItem(other.gameObject)) {
				return;
			}
		}
	}

	void OnTriggerExit (Collider other) {
		foreach (PassiveAbility checker in itemCheckers) {
			checker.UncheckItem(other.gameObject);
		}
	}
}
