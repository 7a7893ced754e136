/*
 * Runs Program.Main end to end with two sprite names, feeding commands through console input and
 * comparing the captured output. Run resets Application.isPlaying first, because a quit left by an
 * earlier test would stop the loop before any frame.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class JobTests
{
    private static string Run(string input)
    {
        Application.isPlaying = true;
        StringWriter output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Program.Main(new[] { "a.png", "b.png" });
        return output.ToString();
    }

    [Fact]
    public void StartShowsBannerAndFirstStep()
    {
        // Cleared so the NotNull check below can only pass if this run sets it.
        GameManager.instance = null;
        Assert.Equal("Banner ad YOUR_ADMOB_BANNER_UNIT_ID at Bottom\nStep 1 of 2: a.png\n", Run(""));
        Assert.NotNull(GameManager.instance);
    }

    [Fact]
    public void ArrowsWrapBothWaysAndCounterFollows()
    {
        Assert.EndsWith("a.png\nStep 2 of 2: b.png\nStep 1 of 2: a.png\nStep 2 of 2: b.png\n", Run("ArrLeft\nArrRight\nArrRight\n"));
    }

    [Fact]
    public void LoadScenesLoadsSceneAndExitTakesNoFurtherPress()
    {
        Assert.EndsWith("a.png\nScene 2 loaded\nStep 1 of 2: a.png\nStep 1 of 2: a.png\n", Run("LoadScenes 2\nButExit\nArrRight\n"));
    }
}
