/*
 * Draws a full-screen help text listing the movement and attack controls, and loads the "menu"
 * scene while Escape is held.
 */
using System;
using UnityEngine;

[Serializable]
public class controls : MonoBehaviour
{
    public GUISkin skin;

    private string helpText;

    public controls() {
        this.helpText = "\n-Press right arrow key to move right.\n" + "-Press left arrow key to move left.\n" + "-Press down arrow key to sit. \n" + "-Press up arrow key while standing to jump.\n" + "-Press the punch button to punch.\n" + "-Press the kick button to kick.";
    }

    public virtual void Start() {
    }

    public virtual void Update() {
        if (Input.GetKey(KeyCode.Escape)) {
            Application.LoadLevel("menu");
        }
    }

    public virtual void OnGUI() {
        GUI.skin = skin;
        // Integer division scales the font with screen width, so a 1024-pixel-wide screen gives
        // size 60. This changes the assigned skin's label style itself.
        skin.label.fontSize = Screen.width / 17;
        GUI.Label(new Rect(0f, 0f, Screen.width, Screen.height), this.helpText);
    }

    public virtual void Main() { }
}
