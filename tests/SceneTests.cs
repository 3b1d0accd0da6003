/*
 * Runs the example's entry point in process on scripted standard input and checks the text it
 * prints. Run swaps Console output and input, then invokes the entry point found through the menu
 * type's assembly. Engine state is static and carries over between runs, so a test sets what it
 * checks first.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, since the engine's state is static. Each test runs the example on the input lines.
public class SceneTests
{
    static string Run(string input, params string[] args)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Console.SetIn(new StringReader(input));
        // With fewer than two args the screen is 1920 by 1080.
        typeof(menu).Assembly.EntryPoint.Invoke(null, new object[] { args });
        return output.ToString();
    }

    [Fact]
    public void MenuLaysOutTitleButtonsAndLogo()
    {
        var output = Run("\n");
        Assert.Contains("size 160: King Of Street Fighting", output);
        Assert.Contains("button (640, 454, 640, 216) size 147: Start", output);
        Assert.Contains("size 147: Controls", output);
        Assert.Contains("size 96: Dorrirel Inc.", output);
        Assert.Equal("menu", Application.loadedLevelName);
    }

    [Fact]
    public void StartButtonResetsTheFightAndLoadsMain()
    {
        fighterControls.round = 3;
        fighterControls.fighterWins = 2;
        fighterControls.enemyWins = 1;
        // The click at 700, 500 falls inside the Start button's rectangle, x 640 to 1280 and y 454
        // to 670.
        Assert.Contains("play punch\nload level main\n", Run("click 700 500\n"));
        Assert.Equal((1, 0, 0), (fighterControls.round, fighterControls.fighterWins, fighterControls.enemyWins));
    }

    [Fact]
    public void ControlsButtonLoadsControls()
    {
        Assert.Contains("play punch\nload level controls\n", Run("click 700 800\n"));
    }

    [Fact]
    public void EscapeOnTheMenuQuits()
    {
        Assert.DoesNotContain("quit", Run("\n"));
        Assert.Contains("quit", Run("esc\n"));
    }

    [Fact]
    public void ControlsShowsTheKeyHelp()
    {
        // A level loaded in one frame starts only on the next input line, so the trailing empty
        // line is needed.
        var output = Run("click 425 350\n\n", "850", "480");
        Assert.Contains("label (0, 0, 850, 480) size 50: \\n-Press right arrow key to move right.", output);
    }

    [Fact]
    public void EscapeOnControlsLoadsTheMenu()
    {
        var output = Run("click 700 800\nesc\n\n");
        Assert.Contains("load level menu\n", output.Substring(output.IndexOf("load level controls")));
        Assert.EndsWith("size 96: Dorrirel Inc.\n", output);
        // The second esc keeps Escape in heldBefore, so it is not a new press on the menu's first
        // frame.
        Assert.DoesNotContain("quit", Run("click 700 800\nesc\nesc\n")); // Escape held into the menu
    }
}
