using UnityEngine;

public class AffichageScore : MonoBehaviour {
    public Font font;
    private GUIStyle myFont;

    private void Start () {
        ScorePoint.score = 0;
        myFont = new GUIStyle();
        myFont.fontSize = 60;
        myFont.font = font;

    }

    private void Update () {
    }
    void OnGUI() {
        GUI.color = Color.black;
        GUILayout.Label(" Flappy Pigeon Score : " + ScorePoint.score, myFont);
        GUILayout.Label(" Score max: " + ScorePoint.scoreMax, myFont);
    }

}
