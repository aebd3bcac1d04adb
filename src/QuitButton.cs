/*
 * Clicking this object's collider calls Application.Quit, which the editor ignores.
 */
using UnityEngine;


public class QuitButton : MonoBehaviour {

	public void OnMouseDown(){
		Application.Quit ();
	}
}
