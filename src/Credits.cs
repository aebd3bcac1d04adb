/*
 * Clicking this object's collider loads the scene named "Credits".
 */
using UnityEngine;

public class Credits : MonoBehaviour {

	public void OnMouseDown(){
		Application.LoadLevel ("Credits");
	}
}
