/*
 * Plays a car index and a list of actions through the example program and checks that the console
 * output contains the expected fragment. It also checks that no object tagged ET_AI is left in the
 * scene.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests
{
    [Theory]
    [InlineData("3", "Top\ncar3 x=10 ")]
    [InlineData("7", "Top\n x= ")]
    [InlineData("2 pauseGame", "paused=True timeScale=0")]
    [InlineData("2 pauseGame ResumeGame", "Top\ninterstitial ad YOUR_AD_UNIT_ID\ncar2 x=10 paused=False timeScale=1")]
    [InlineData("2 GarageGo", "level=garage")]
    [InlineData("2 MainMenu", "level=main")]
    [InlineData("2 Escape", "level=0")]
    [InlineData("1 hit hit hit hit hit", "timeScale=0 gameOver=True damage=100")]
    [InlineData("1 hit hit hit hit hit RestartGame", "x=10 paused=False timeScale=1 gameOver=False damage=0")]
    public void PlaysTheScene(string actions, string expected)
    {
        StringWriter output = new();
        // Redirecting the console captures what the scripts print while playing, ahead of the
        // summary written below.
        Console.SetOut(output);
        output.Write(Program.Play(actions.Split(' ')));
        Assert.Contains(expected, output.ToString());
        Assert.Null(GameObject.FindGameObjectWithTag("ET_AI"));
    }
}
