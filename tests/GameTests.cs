/*
 * Plays scenes through Program's host: Play sends console output to a fresh writer, loads a scene
 * and feeds each line as one frame, returning all printed text. Tests check that text alongside
 * loadedLevelName, PlayerPrefs and the scene's first Control. Scene, screen size, stored keys and
 * console are static and carry over between tests.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
// One class: the tests share static state.
public class GameTests
{
	static string Play(string scene, params string[] lines)
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Program.Load(scene);
		Array.ForEach(lines, Program.Event);
		return output.ToString();
	}
	static Control Ball()
	{
		return Program.scene.OfType<Control>().First();
	}
	[Fact]
	public void SplashWaitsThenLoadsHome()
	{
		DateTime start = DateTime.Now;
		Play("Splash");
		Assert.True(DateTime.Now - start >= TimeSpan.FromSeconds(2));
		Assert.Equal("Home Screen", Application.loadedLevelName);
	}
	[Fact]
	public void HomeButtonsLoadTheirScenes()
	{
		Play("Home Screen", "ChooseBallButton");
		Assert.Equal("Choose a ball", Application.loadedLevelName);
		Play("Home Screen", "VolleyClickButton");
		Assert.Equal("Volley Click", Application.loadedLevelName);
	}
	[Fact]
	public void ChosenBallGoesOnTheBall()
	{
		foreach (string type in new[] { "Classic", "Bulgarian", "USA" })
		{
			Play("Choose a ball", type);
			Assert.Equal("Home Screen", Application.loadedLevelName);
			// An empty line is a frame that clicks nothing; the printed sprite name shows the
			// chosen ball survived the trip back through Home Screen.
			Assert.Contains("sprite " + type, Play("Volley Click", ""));
		}
		PlayerPrefs.SetString("Balltype", "");
		Assert.Contains("sprite ball", Play("Volley Click", ""));
	}
	[Fact]
	public void ClicksScoreAndKeepTheBest()
	{
		PlayerPrefs.SetInt("HighScore", 2);
		Play("Volley Click");
		for (int score = 1; score <= 30; score++)
		{
			Program.Event("ball");
			Assert.Equal(score, Ball().PlayerScore);
			Assert.Contains(Ball().rigidbody2D.velocity.ToString(), new[] { "(5, 10)", "(-5, 10)", "(0, 10)" });
			// The stored best of 2 holds for the first two clicks, then the best follows the
			// score.
			Assert.Equal(Math.Max(score, 2), PlayerPrefs.GetInt("HighScore"));
		}
	}
	[Fact]
	public void LabelsShowScoreAndBest()
	{
		PlayerPrefs.SetInt("HighScore", 7);
		Assert.Contains("Score:1\nHigh Score:7\n", Play("Volley Click", "ball"));
	}
	[Fact]
	public void OnlyTheFloorResetsTheScore()
	{
		PlayerPrefs.SetInt("HighScore", 0);
		// A side wall keeps the score and the upward speed of 10; only the floor resets both.
		Play("Volley Click", "ball", "ball", "hit leftWall");
		Assert.Equal(2, Ball().PlayerScore);
		Assert.Equal(10, Ball().rigidbody2D.velocity.y);
		Program.Event("hit bottomWall");
		Assert.Equal(0, Ball().PlayerScore);
		Assert.Equal("(0, 0)", Ball().rigidbody2D.velocity.ToString());
		Assert.Equal(2, PlayerPrefs.GetInt("HighScore"));
	}
	[Fact]
	public void EscapeGoesHome()
	{
		Play("Volley Click", "Escape");
		Assert.Equal("Home Screen", Application.loadedLevelName);
	}
	[Fact]
	public void WallsFitTheScreen()
	{
		Screen.width = 600;
		Screen.height = 400;
		// At 600 by 400 the stub camera maps the screen edges to x ±7.5 and y ±5, and the expected
		// centres sit half a unit beyond them.
		Assert.Contains("bottomWall centre (0, -5.5) size (22.5, 1)\nleftWall centre (-8, 0) size (1, 35)\nrightWall centre (8, 0) size (1, 35)\n", Play("Volley Click"));
	}
}
