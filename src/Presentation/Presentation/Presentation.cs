using UnityEngine;
using UnityEngine.SceneManagement;

public class Presentation : MonoBehaviour
{

    public Font font;
    private GUIStyle myFont;

    // Use this for initialization
    void Start ()
    {
        myFont = new GUIStyle();
        myFont.fontSize = 60;
        myFont.font = font;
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
        GUILayout.Label(" Flappy Pigeon", myFont);
        GUILayout.Label(string.Empty, myFont);
        GUILayout.Label(" Toucher l'écran pour lancer la partie !", myFont);
        GUILayout.Label(string.Empty, myFont);
        GUILayout.Label(" Crée par Jean Martin. Version 1.01", myFont);
    }


}
