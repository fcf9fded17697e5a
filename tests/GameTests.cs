/*
 * Each test starts from a cleared scene list with FlappyPigeon pending, so its first Play call
 * builds the game before running frames, then checks velocities, scene objects or the returned
 * screen text.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests
{
	public GameTests ()
	{
		Object.scene.Clear ();
		Program.AddScenes ();
		SceneManager.LoadScene ("FlappyPigeon");
	}

	[Fact]
	public void TouchesStartTheGameAndLiftThePigeon ()
	{
		Program.Play (.02f, 1);
		Assert.Equal (2, Object.scene[0].GetComponent<Rigidbody2D> ().velocity.y);
		SceneManager.LoadScene ("Presentation");
		Assert.StartsWith (" Flappy Pigeon\n", Program.Play (.1f));
		Assert.StartsWith (" Flappy Pigeon Score : 0\n Score max:", Program.Play (.1f, 1));
	}

	[Fact]
	public void PassedPlanesScoreUntilTwoWithoutATouchRestartTheGame ()
	{
		ScorePoint.scoreMax = 0;
		Assert.Contains ("Score : 1\n Score max: 1\n", Program.Play (8.6f, 1));
		Assert.Contains ("Score : 0\n Score max: 2\n", Program.Play (3));
		Assert.Equal (0, ScorePoint.pointsSansJouer);
	}

	[Fact]
	public void HittingAPlaneEndsTheGame ()
	{
		Program.Play (1.6f, 1);
		// Index 0 is the pigeon object built by the scene; it is placed on the object at index 2
		// before the next frames run.
		Object.scene[0].transform.position = Object.scene[2].transform.position;
		Assert.StartsWith (" Flappy Pigeon\n", Program.Play (.1f));
	}
}
