using UnityEngine;

public class PassiveAbility : Ability {
	public virtual bool CheckItem (GameObject item) {
		return false;
	}

	public virtual void UncheckItem (GameObject item) {
	}
}
