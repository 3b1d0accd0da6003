using System;

[System.Serializable]
public class menu : UnityEngine.MonoBehaviour
{
    public UnityEngine.Texture titleTexture; // images
    public UnityEngine.GUISkin skin; // the menu saved skin
    public UnityEngine.GUISkin titleSkin; // the titles saved skin
    public UnityEngine.Rect startButtonPos = new UnityEngine.Rect(0, 0, 0, 0); // position of the start button
    public UnityEngine.Rect ctrlButtonPos = new UnityEngine.Rect(0, 0, 0, 0); // position of the control button
    public UnityEngine.Rect logoPos = new UnityEngine.Rect(0, 0, 0, 0); // logo poisiton
    public UnityEngine.AudioClip punch; // sound of the menu buttons
    /// <summary>
    /// Rects are computed once from the screen size at load, so they do not follow later
    /// resolutions. At 1920x1080 the start button is at x 640, y 454, size 640x216. Width and
    /// height divide as integers before the float terms apply.
    /// </summary>
    public virtual void Start()
    {
        // start button position
        startButtonPos = new UnityEngine.Rect(UnityEngine.Screen.width / 2 - UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 20 + UnityEngine.Screen.height / 2.7f, UnityEngine.Screen.width / 3, UnityEngine.Screen.height / 5);
        // ctrl button Position
        ctrlButtonPos = new UnityEngine.Rect(UnityEngine.Screen.width / 2 - UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 20 + UnityEngine.Screen.height / 5 * 2.9f, UnityEngine.Screen.width / 3, UnityEngine.Screen.height / 5);
        // logo position
        logoPos = new UnityEngine.Rect(UnityEngine.Screen.width / 2 - UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 20 + UnityEngine.Screen.height / 10 * 7.3f, UnityEngine.Screen.width / 3, UnityEngine.Screen.height / 3);
    }

    public virtual void Update()
    {
        // if player hit the esc key app quits
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Escape))
        {
            // Quit has no effect when running in the editor.
            UnityEngine.Application.Quit();
        }
    }

    /// <summary>
    /// OnGUI can run several times per frame, so font sizes are reapplied on every call and follow
    /// the current screen width.
    /// </summary>
    public virtual void OnGUI()
    {
        // The title is drawn before the skin is switched to the menu skin, so it uses the title
        // skin's label style.
        UnityEngine.GUI.skin = titleSkin; // gets the title skin
        // makes the font size change depending on screen length
        skin.button.fontSize = UnityEngine.Screen.width / 13;
        titleSkin.label.fontSize = UnityEngine.Screen.width / 12;
        // gets the pos of the title
        UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width / 6f, 1, UnityEngine.Screen.width / 1.5f, UnityEngine.Screen.height / 2.3f), "King Of Street Fighting");

        UnityEngine.GUI.skin = skin; // gets the menu skin
        if (UnityEngine.GUI.Button(startButtonPos, "Start")) // when the start button is pressed
        {
            this.audio.clip = punch; // plays sound clip
            this.audio.Play();
            // These static fields are reset before the level loads so that the new fight starts
            // from round 1 with no wins.
            fighterControls.round = 1; // resets round, losing fighter etc
            fighterControls.fighterWins = 0;
            fighterControls.enemyWins = 0;
            UnityEngine.Application.LoadLevel("main"); // loads level
        }
        if (UnityEngine.GUI.Button(ctrlButtonPos, "Controls")) // when the control button is pressed
        {
            this.audio.clip = punch; // plays sound clip
            this.audio.Play();
            UnityEngine.Application.LoadLevel("controls"); // loads level
        }
        // sets the logo position
        skin.label.fontSize = UnityEngine.Screen.width / 20;
        UnityEngine.GUI.Label(logoPos, "Dorrirel Inc.");
    }
}
