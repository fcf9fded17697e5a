/*
 * Title screen that draws a heading, a prompt and a credits line in a large black style, and
 * starts the game scene on a new touch.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Presentation : MonoBehaviour
{

    public Font font;
    private GUIStyle style;

    // Use this for initialization
    void Start ()
    {
        style = new GUIStyle();
        style.fontSize = 60;
        style.font = font;
    }
	
	// Update is called once per frame
	void Update ()
    {
        if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began)
        {
            SceneManager.LoadScene("FlappyPigeon");
        }

    }

    void OnGUI()
    {
        GUI.color = Color.black;
        GUILayout.Label(" Flappy Pigeon", style);
        // Empty labels act as blank spacer lines between the texts.
        GUILayout.Label(string.Empty, style);
        GUILayout.Label(" Toucher l'écran pour lancer la partie !", style);
        GUILayout.Label(string.Empty, style);
        GUILayout.Label(" Crée par Jean Martin. Version 1.01", style);
    }


}
