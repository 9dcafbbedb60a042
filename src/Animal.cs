using UnityEngine;

public class Animal : MonoBehaviour {
	Ability[] abilities;

	void Awake () {
		abilities = GetComponentsInChildren<Ability>();
		foreach (Ability ability in abilities) {
			ability.AbilityAwake();
		}
	}

	void Start () {
		foreach (Ability ability in abilities) {
			ability.AbilityStart();
		}
	}

	public T GetAbility<T> () where T : Ability {
		return GetComponentInChildren<T>();
	}
}
