/*
 * Counts and destroys each "point"-tagged collider that enters this object's trigger. Once the
 * count passes MaxPoints, Update shows the pause texture that Start hid and plays the closing
 * animation.
 */
using UnityEngine;

public class EndGameScore : MonoBehaviour
	
{
	public int TotalScore = 0;
	public string ScoreText = "Score: 0";
	public int MaxPoints;
	
	public void OnTriggerEnter (Collider other)
	{
		if (other.tag == "point") {
			TotalScore++;
			ScoreText = "Score: " +TotalScore;
			{
				Destroy (other.gameObject);
			}
		}
	
	}
	
	
	public void Update()
	{
		
		if (TotalScore > MaxPoints) {
			TotalScore = 1;
			pauseGUI.enabled = true;
			animation.Play("Avslutninganimasjon");

			
			
	}
}
	public GUITexture pauseGUI;
	
public void Start () 
	{
		pauseGUI.enabled = false;
	}
}
