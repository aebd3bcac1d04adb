/*
 * Counts colliders tagged "point" that enter this object's trigger and shows the blue total on
 * guiScore. Update zeroes both once the total passes MaxPoints.
 */
using UnityEngine;

public class BlueScoreCounter : MonoBehaviour

{
	public int TotalScore = 0;
	public string ScoreText = "Score: 0";
	public int MaxPoints;
	
	public void Start()
	{
		guiScore.text = "Blue score: 0";
	}
	
	public void OnTriggerEnter (Collider other)
	{
		
		if (other.tag == "point") {
			TotalScore++;
			ScoreText = "Score: " +TotalScore;
			guiScore.text = "Blue score: " +TotalScore;
		}
	
	}
	
	
	public void Update()
	
	{
		// Past the limit the score and its display drop to zero.
		if(TotalScore > MaxPoints){
		TotalScore = 0;
		guiScore.text = "Blue score: 0";
	}
}
	/// <summary>
	/// Must be assigned before Start runs, because Start, OnTriggerEnter and Update all write its
	/// text.
	/// </summary>
	public GUIText guiScore;
}
