/*
 * Plays the "Poenganimasjon" clip whenever any collider enters this object's trigger.
 */
using UnityEngine;

public class PointAnimation : MonoBehaviour {
	
	public void OnTriggerEnter (Collider other) {
		animation.Play("Poenganimasjon");
	}
}
