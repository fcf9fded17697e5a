/*
 * Pushes the bird upward on each new touch and returns to the title scene on any collision.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PigeonController : MonoBehaviour
{

	Rigidbody2D pigeon2d;
	public Vector2 forceSaut = new Vector2 (0, 100);

	void Start ()
	{
		pigeon2d = gameObject.GetComponent<Rigidbody2D> ();
	}
	
	void Update ()
	{
        if (Input.touchCount > 0 && Input.GetTouch (0).phase == TouchPhase.Began) {
			pigeon2d.AddForce (forceSaut);
            // A touch clears the idle counter, so the run is not restarted.
            ScorePoint.pointsSansJouer = 0;
		}
	}
		
	void OnCollisionEnter2D (Collision2D other)
	{
		TuerPigeon ();
	}

	void TuerPigeon ()
	{
        SceneManager.LoadScene("Presentation");
	}
}
