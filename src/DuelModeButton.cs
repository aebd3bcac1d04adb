/*
 * Clicking this object's collider loads the scene named "Duel mode".
 */
using UnityEngine;

public class DuelModeButton : MonoBehaviour {

	public void OnMouseDown(){
		Application.LoadLevel ("Duel mode");
	}
}
