/*
 * Holds the shared score counters, raises the best score when beaten, and reloads the game scene
 * once two planes pass without a touch.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ScorePoint : MonoBehaviour
{
    public static int score;
    public static int pointsSansJouer;
    public static int scoreMax;

    void Start ()
    {
        // Keeps this object and its checks running across scene loads.
        DontDestroyOnLoad(this.gameObject);
    }
	
	void Update ()
    {
        if (score > scoreMax)
        {
            scoreMax = score;
        }
        if (pointsSansJouer > 1)
        {
            pointsSansJouer = 0;
            SceneManager.LoadScene("FlappyPigeon");
        }


    }

}
