/*
 * Applies fixed health and damage values on enable, and toggles its object once at the first
 * physics step to apply them again.
 */
using UnityEngine;

public class OnEnableHA : MonoBehaviour {

	public Health health;
	public AttackAbility attack;
	public int h;
	public int a;
	public int i = 1;

	void FixedUpdate() { 
		if (i == 1) { 
			gameObject.SetActive (false);
			gameObject.SetActive (true);
			i = 0; 
		}
	} 


	void OnEnable () {
		health.maxValue = h;
		health.Value = health.maxValue;
		attack.damage = a;
	}
}
