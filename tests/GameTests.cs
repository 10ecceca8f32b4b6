/*
 * Each test calls Program.Main with its arguments. Console output is redirected into a string, and
 * the test checks that the expected drawn, played or destroyed lines are present or in the right
 * order.
 */
using System;
using System.IO;
using Xunit;

public class GameTests
{
	static string Run(params string[] args)
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Program.Main(args);
		return output.ToString();
	}

	[Fact]
	public void SavedStatsShowUnderBothHeaders()
	{
		string output = Run("height=1440", "HighestScore=1234567", "LongestFly=250", "MaxBottles=7", "TotalDistance=98765");
		// The trailing newline in "7\n" makes the test match the whole value, so a longer number
		// that starts with 7 would not count.
		foreach(string line in new[] {"menu 0px: Single Fly", "menu 35px: 1,234,567", "menu 35px: 250 m", "menu 35px: 7\n", "menu 0px: All Time", "menu 35px: 98,765"})
			Assert.Contains(line, output);
	}

	/// <summary>
	/// Each case pairs a screen height with the pixel size the label and Back button are expected
	/// to use.
	/// </summary>
	[Theory]
	[InlineData(520, 25)]
	[InlineData(1200, 25)]
	[InlineData(1440, 35)]
	[InlineData(1600, 70)]
	public void TextSizeFollowsScreenHeight(int height, int size)
	{
		string output = Run("height=" + height);
		Assert.Contains($"ingame {size}px: Highest Score:", output);
		Assert.Contains($"button {size}px: Back", output);
	}

	[Fact]
	public void BackPlaysClickAndLeavesForMainMenu()
	{
		string output = Run();
		// IndexOf gives -1 when a line is missing, so the click must be printed after the frame 2
		// header, during the frame in which Back is pressed.
		Assert.True(output.IndexOf("play click") > output.IndexOf("frame 2"));
		Assert.EndsWith("menu: MainMenu\n", output);
	}

	[Fact]
	public void ParticleIsDestroyedOnceTheFlagTurnsOn()
	{
		string output = Run();
		Assert.True(output.IndexOf("destroy particle") > output.IndexOf("frame 2"));
	}
}
