/*
 * Steers this object tank-style from the "Vertical2" and "Horizontal2" input axes.
 */
using UnityEngine;

public class Player2Controller : MonoBehaviour {

	public float speed = 10.0f;
	public float rotationSpeed = 100.0f;
	
	public void Update(){
		float translation = Input.GetAxis ("Vertical2")*speed;
		float rotation = Input.GetAxis("Horizontal2")*rotationSpeed;
		// Scaling by frame time gives per-second rates, so full input moves speed units and turns
		// rotationSpeed degrees each second.
		translation *= Time.deltaTime;
		rotation *= Time.deltaTime;
		this.transform.Translate (0, 0, translation);
		this.transform.Rotate (0, rotation, 0);
	}
}
