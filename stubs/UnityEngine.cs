// Stand-in for the Unity engine, which can't be had here: only what the scripts, the example and
// the tests use. The GUI prints a line a control in place of drawing it.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public class MonoBehaviour
{
    public AudioSource audio; // the AudioSource that the scene attaches
}

public class Texture { }

public class AudioClip { public string name; }

public class AudioSource
{
    public AudioClip clip;

    public void Play()
    {
        Console.WriteLine("play " + clip.name);
    }
}

public class GUIStyle { public int fontSize; }

public class GUISkin
{
    public GUIStyle button = new GUIStyle(), label = new GUIStyle();
}

public struct Rect(float x, float y, float width, float height)
{
    public float x = x, y = y, width = width, height = height;

    public override string ToString() => $"({x}, {y}, {width}, {height})";
}

public static class Screen { public static int width, height; }

public enum KeyCode { Escape }

public static class Input
{
    public static HashSet<KeyCode> held = new HashSet<KeyCode>(), heldBefore = new HashSet<KeyCode>(); // keys down this frame and the last, set by the host
    public static (float x, float y)? click; // this frame's click, pixels from the top left, set by the host

    public static bool GetKey(KeyCode key) => held.Contains(key);

    public static bool GetKeyDown(KeyCode key) => held.Contains(key) && !heldBefore.Contains(key);
}

public static class Application
{
    public static string loadedLevelName;
    public static bool quitRequested;

    public static void LoadLevel(string name)
    {
        loadedLevelName = name;
        Console.WriteLine("load level " + name);
    }

    public static void Quit()
    {
        quitRequested = true;
        Console.WriteLine("quit");
    }
}

public static class GUI
{
    public static GUISkin skin;

    public static void Label(Rect position, string text)
    {
        Console.WriteLine($"label {position} size {skin.label.fontSize}: {text.Replace("\n", "\\n")}");
    }

    public static bool Button(Rect position, string text)
    {
        Console.WriteLine($"button {position} size {skin.button.fontSize}: {text}");
        return Input.click is var (x, y) && x >= position.x && x < position.x + position.width
            && y >= position.y && y < position.y + position.height;
    }
}
