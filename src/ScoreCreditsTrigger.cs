/*
 * Counts and destroys each "point"-tagged collider that enters this object's trigger. When the
 * count passes MaxPoints, Update resets it to zero and loads the "Credits" scene.
 */
using UnityEngine;

public class ScoreCreditsTrigger : MonoBehaviour

{

	public int PlayerScore = 0;
	public string ScoreText = "Score: 0";
	public int MaxPoints;
	public float myTimer = 10;

	public void OnTriggerEnter (Collider other)
	{
		if (other.tag == "point") {
			PlayerScore++;
			ScoreText = "Score: " +PlayerScore;
			{
				Destroy (other.gameObject);
			}
			
		}
	}


	public void Update ()
	{
		if (PlayerScore > MaxPoints) {
			PlayerScore = 0;
			Application.LoadLevel ("Credits");
		}
	}
}
