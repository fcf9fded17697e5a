using UnityEngine;

public class CreationAvions : MonoBehaviour
{

	public GameObject avions;

	void Start ()
	{
		// First plane after 1.5 seconds, then one every 3 seconds.
		InvokeRepeating ("CreateAvions", 1.5f, 3f);
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	void CreateAvions ()
	{
		Instantiate (avions);
	}

}
