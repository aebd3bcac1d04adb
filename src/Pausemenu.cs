/*
 * Draws a screen-centred menu on every GUI pass with the top texture, a "Start Game" button that
 * loads firstLevel and a "Quit" button that closes the application.
 */
using UnityEngine;

public class Pausemenu : MonoBehaviour {

	public float areaWidth = 200;
	public float areaHeight = 200;
	public float layoutCenter = 100;
	public string firstLevel = "First";
	public float buttonSpacing = 25;
	public GUISkin customSkin;
	public GUIStyle layoutStyle;
	public Texture2D textureTop;
	
	public void OnGUI(){
		GUI.skin = customSkin;
		// The area is centred by subtracting half its size. With the defaults on a 1024×768
		// screen, the 200×200 area starts at (412, 284).
		GUILayout.BeginArea(new Rect(Screen.width/2 - areaWidth/2, Screen.height/2 - areaHeight/2, areaWidth, areaHeight), layoutStyle);
		GUILayout.Space(25);
		GUILayout.Label (textureTop);
		GUILayout.Space(buttonSpacing);
		if(GUILayout.Button("Start Game")){
			Application.LoadLevel(firstLevel);
		}
		GUILayout.Space(buttonSpacing);
		if(GUILayout.Button("Quit")){
			Application.Quit();
		}
		GUILayout.EndArea();
	}
}
