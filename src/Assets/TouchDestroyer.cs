/*
 * Destroys whichever 2D collider lies under the first touch and copies the spawn count from the
 * main camera's MainScript. When this object falls below -5.25, it saves a higher score and loads
 * scene 0.
 */
using UnityEngine;

[System.Serializable]
public class TouchDestroyer : MonoBehaviour
{
    public int Highscore = 0;
    public int OldHighscore;
    public GameObject SelectedGameObject;


    public virtual void Start()
    {
		OldHighscore = PlayerPrefs.GetInt ("Highscore");
	}

    public virtual void Update()
    {
        if(Input.touchCount > 0)
        {
        // A ray with zero direction hits only a collider that contains the touch point.
        RaycastHit2D hit= Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.GetTouch(0).position),Vector2.zero);
        if (hit.collider != null)
        {
        SelectedGameObject = hit.collider.gameObject;
        GameObject.Destroy (SelectedGameObject);
        }
        }
    }

	public virtual void FixedUpdate () {
        if(this.gameObject.transform.position.y<-5.25){ Loser(); }

		Highscore = Camera.main.GetComponent<MainScript>().Highscore;

	}

    public virtual void Loser()
    {
       if (OldHighscore < Highscore) {
			PlayerPrefs.SetInt ("Highscore", Highscore);
		}
		Application.LoadLevel(0);
	}
}
