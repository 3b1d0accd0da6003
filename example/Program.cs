// Plays the engine's part: loads a level's script, then runs a frame for each line of standard
// input ("esc", "click X Y" or empty) until the script quits or input ends.
using System;
using System.Collections.Generic;
using UnityEngine;

Screen.width = args.Length > 1 ? int.Parse(args[0]) : 1920;
Screen.height = args.Length > 1 ? int.Parse(args[1]) : 1080;
Application.quitRequested = false;
Input.held.Clear();
Application.LoadLevel("menu");
string level = null;
object script = null;
string line;
while (!Application.quitRequested && (line = Console.ReadLine()) != null)
{
    if (level != Application.loadedLevelName) // the level loaded last frame starts now
    {
        level = Application.loadedLevelName;
        script = Load(level);
        Call(script, "Start");
    }
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    Input.heldBefore = new HashSet<KeyCode>(Input.held);
    Input.held.Clear();
    if (words is ["esc"]) Input.held.Add(KeyCode.Escape);
    Input.click = words is ["click", var x, var y] ? (float.Parse(x), float.Parse(y)) : null;
    Call(script, "Update");
    Call(script, "OnGUI");
}

// creates the level's script with the fields that its scene sets
static object Load(string level)
{
    switch (level)
    {
        case "menu":
            return new menu { skin = new GUISkin(), titleSkin = new GUISkin(), punch = new AudioClip { name = "punch" }, audio = new AudioSource() };
        case "controls":
            return new controls { skin = new GUISkin() };
        default:
            Console.WriteLine("level " + level + " is the fight scene, whose scripts are not in this project");
            return null;
    }
}

// calls a script's method by name, as the engine does
static void Call(object script, string name) => script?.GetType().GetMethod(name).Invoke(script, null);
