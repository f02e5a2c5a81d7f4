/*
 * Reads the saved high score in Awake, then writes it to the title text in Start.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class scriptMenu : MonoBehaviour
{
public int Highscore = 0;
public Text TitleUiHighScore;
public virtual void Awake ()
	{
		Highscore = PlayerPrefs.GetInt ("Highscore");
	}

	public virtual void Start ()
	{
		TitleUiHighScore.text = Highscore.ToString ();
	}

}
