/*
 * Spawns copies of the money body at random points on a shrinking timer, counting each spawn as
 * score shown on a UI text.
 */
using UnityEngine;
using UnityEngine.UI;


[System.Serializable]
public class MainScript : MonoBehaviour
{
	public Rigidbody2D money;
	public Vector2 spawnPoint = new Vector2(0,7.5f);
	public Quaternion spawnPointRotation = Quaternion.identity;
	public float delay = 0.75f;
	public float timestamp = 0;

	public int Highscore = 0;
	public Text UiHighScore;

	public virtual void Start()
	{
	}

	public virtual void FixedUpdate ()
	{

		spawnPoint = new Vector2(Random.Range (-2.25f, 2.25f), Random.Range (5.25f, 7.25f));

		if (timestamp <= Time.time){
			timestamp = Time.time + delay;
			var clone = Instantiate(money, spawnPoint, spawnPointRotation);
			clone.hideFlags=HideFlags.HideInHierarchy;

			Highscore++;

			// Delay falls 0.005 per spawn while at least 0.25; from 500 spawns onward it is pinned
			// at 0.15.
			if(delay>=0.25f){ 
				delay -= 0.005f;
			}

			if(Highscore>=500){
				delay=0.15f;
			}
			UiHighScore.text = Highscore.ToString ();
		}
	}


}
