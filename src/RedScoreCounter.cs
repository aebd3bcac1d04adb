/*
 * Counts colliders tagged "point" that enter this object's trigger and shows the red total on
 * guiScore. Update zeroes both the total and the display once it passes MaxPoints.
 */
using UnityEngine;

public class RedScoreCounter : MonoBehaviour

{
	public int TotalScore = 0;
	public string ScoreText = "Score: 0";
	public int MaxPoints;
	
	
	public void Start()
	{
		guiScore.text = "Red score: 0";
	}
	
	public void OnTriggerEnter (Collider other)
	{
		
		if (other.tag == "point") {
			TotalScore++;
			ScoreText = "Score: " +TotalScore;
			guiScore.text = "Red score: " +TotalScore;
		}
	
	}
	
	
	public void Update()
	
	{
		if(TotalScore > MaxPoints){
		TotalScore = 0;
		guiScore.text = "Red score: 0";
	}
}


	public GUIText guiScore;
}
