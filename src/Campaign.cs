/*
 * Clicking this object's collider loads the "Robot Vacuum Simulator 2013" scene by name.
 */
using UnityEngine;

public class Campaign : MonoBehaviour {

	public void OnMouseDown(){
		Application.LoadLevel ("Robot Vacuum Simulator 2013");
	}
}
