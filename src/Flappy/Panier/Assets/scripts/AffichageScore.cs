/*
 * Shows the current and best scores, read from the shared static counters, as large black labels
 * on screen.
 */
using UnityEngine;

public class AffichageScore : MonoBehaviour {
    public Font font;
    private GUIStyle style;

    private void Start () {
        // Each start of this scene zeroes the score, while the best score carries over.
        ScorePoint.score = 0;
        style = new GUIStyle();
        style.fontSize = 60;
        style.font = font;

    }

    private void Update () {
    }
    void OnGUI() {
        GUI.color = Color.black;
        GUILayout.Label(" Flappy Pigeon Score : " + ScorePoint.score, style);
        GUILayout.Label(" Score max: " + ScorePoint.scoreMax, style);
    }

}
