using UnityEngine;

public class Ability : MonoBehaviour {
	public virtual void AbilityAwake () {
	}

	public virtual void AbilityStart () {
	}

	public T GetAbility<T> () where T : Ability {
		return GetComponentInChildren<T>();
	}
}
