/*
 * Registers the scene builders and runs the game in 0.02-second frames, with Main turning console
 * key presses into one-frame touches and printing the text screen whenever it changes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
	public static void AddScenes ()
	{
		SceneManager.scenes["Presentation"] = () => new GameObject (new Presentation ());
		SceneManager.scenes["FlappyPigeon"] = () => {
			var avions = new GameObject (new Rigidbody2D (), new MouvementAvions ()) { transform = { position = new (15, 0, 0) } };
			// Taking the template out of the scene list keeps it from being updated or drawn while
			// CreationAvions still holds it.
			Object.Destroy (avions);
			new GameObject (new Rigidbody2D (), new PigeonController (), new AffichageScore (), new CreationAvions { avions = avions });
			new GameObject (new ScorePoint ());
		};
	}

	public static string Play (float seconds, int touches = 0)
	{
		Input.touchCount = touches;
		for (float t = 0; t < seconds; t += .02f) {
			Object.Frame ();
			// A touch lasts one frame only, so Play (.1f, 1) touches on the first of about five
			// frames.
			Input.touchCount = 0;
		}
		return GUILayout.screen;
	}

	static void Main ()
	{
		AddScenes ();
		SceneManager.LoadScene ("Presentation");
		for (var last = ""; ; System.Threading.Thread.Sleep (20)) {
			var touches = 0;
			// All pending keys are drained, and any number of them counts as a single touch.
			for (; System.Console.KeyAvailable; touches = 1)
				System.Console.ReadKey (true);
			var screen = Play (.02f, touches);
			if (screen != last)
				System.Console.WriteLine (last = screen);
		}
	}
}
