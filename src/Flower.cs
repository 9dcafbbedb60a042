/*
 * On Awake, wakes every Ability found on this object and its children. Only if there is at least
 * one, it also spawns a map marker and one to three nectar objects around the flower.
 */
using System.Collections.Generic;
using UnityEngine;

public class Flower : MonoBehaviour {
	[HideInInspector]
	public List<Ability> flowerAbilities;
	public GameObject mapMark;
	public GameObject nektar;

    void Awake () {
		flowerAbilities = new List<Ability>(GetComponentsInChildren<Ability>());
		if (flowerAbilities.Count > 0) {
			foreach (Ability ability in flowerAbilities) {
				if (ability != null) {
					ability.AbilityAwake();
				}
			}
			if (mapMark != null) {
				GameObject go = Instantiate(mapMark, transform.position + new Vector3(0,100,0), Quaternion.identity);
				GameObject food = GameObject.Find("Food");
				if (food != null) {
					go.transform.SetParent(food.transform);
				}
				MeshRenderer renderer = go.GetComponentInChildren<MeshRenderer>();
				if (renderer != null) {
					// Setting sharedMaterial recolors the material asset itself, so every renderer
					// that uses it turns blue, not just this marker.
					renderer.sharedMaterial.color = Color.blue;
				}
			}

			if (nektar != null) {
				int rand = Random.Range(1, 4);
				for (int i = 0; i < rand; i++) {
					GameObject nek = Instantiate(nektar, transform.position + Vector3.up * 0.5f + Random.insideUnitSphere * 0.5f, nektar.transform.rotation);
					nek.transform.SetParent(transform);
				}
			}
		}
	}
}
