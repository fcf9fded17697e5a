/*
 * Moves each spawned plane left at a fixed velocity from a random height. It scores once when it
 * passes the bird and is removed far off-screen.
 */
using UnityEngine;

public class MouvementAvions : MonoBehaviour
{

	public Vector2 vitesse = new Vector2 (-5, 0);
	public float range = 3;

	private Rigidbody2D avions2d;
	private bool avionPasse;


	// Use this for initialization
	void Start ()
	{
		avions2d = gameObject.GetComponent<Rigidbody2D> ();
		avions2d.velocity = vitesse;
		// Integer Random.Range excludes 3, so this is a 50/50 pick; with range 3 the plane shifts
		// up to 3 units down or up.
		if (Random.Range (1, 3) == 1) {
			transform.position = new Vector3 (transform.position.x, transform.position.y - range * Random.value, transform.position.z);
		} 
		else {
			transform.position = new Vector3 (transform.position.x, transform.position.y + range * Random.value, transform.position.z);
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (transform.position.x <= -20f && !avionPasse) {
			ScorePoint.score++;
			// The flag stops one plane from scoring again on every later frame.
			avionPasse = true;
			ScorePoint.pointsSansJouer++;
		}
		if (transform.position.x <= -50) {
			Destroy (gameObject);
		}
	}
}
