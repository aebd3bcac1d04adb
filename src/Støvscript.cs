/*
 * Destroys this object as soon as any collision with it begins.
 */
using UnityEngine;

public class Støvscript : MonoBehaviour {

	public void OnCollisionEnter(Collision other){
		Destroy (gameObject);
	
	}
}
