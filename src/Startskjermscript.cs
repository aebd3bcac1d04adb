/*
 * Any collider entering this object's trigger loads the "Hovedmeny RVS2013" scene.
 */
using UnityEngine;

public class Startskjermscript : MonoBehaviour {

	public void OnTriggerEnter () {
		Application.LoadLevel ("Hovedmeny RVS2013");
	
	}
}
