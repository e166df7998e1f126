/*
 * Drives the yellow room through the host: the views that record which side was visited, the
 * ten-press colour sequence and the four-digit dial, each checked for its preconditions, wrap and
 * wrong answers.
 */
using UnityEngine;
using Xunit;

public class YellowTests : PlayTest
{
	YellowScript Yellow { get { return Script<YellowScript>(); } }

	/// <summary>
	/// The winning colour order, ten presses long, each followed by ColorAniFalse02 in the passing
	/// test.
	/// </summary>
	const string Colours = "Kabe02Click OrengeClick YellowClick OrengeClick RedClick GreenClick RedClick OrengeClick ParpleClick Kabe01Click";

	[Fact]
	public void ViewsRecordWhichSideWasVisited()
	{
		// YellowZureru picks the side YellowTemaeUp shows: 1 saves TemaeRSave, 2 saves TemaeLSave.
		YellowScript.YellowZureru = 1;
		Press("YellowScript", "YellowTemaeUp");
		Assert.True(Yellow.YellowObject01.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("TemaeRSave"));
		Press("YellowScript", "YellowBackButton");
		YellowScript.YellowZureru = 2;
		Press("YellowScript", "YellowTemaeUp");
		Assert.Equal(1, PlayerPrefs.GetInt("TemaeLSave"));
		Press("YellowScript", "YellowBackButton YellowInButton YSoutiClick");
		Assert.Equal(2, YellowScript.YellowBasho);
		Assert.True(Yellow.YellowObject05.activeSelf);
		Press("YellowScript", "YellowBackButton YellowBackButton");
		Assert.Equal(0, YellowScript.YellowBasho);
		Assert.False(Yellow.YellowDownButton.activeSelf);
	}

	[Fact]
	public void ColoursSolvedInOrder()
	{
		ItemsScript.RedAnaMiru = 1;
		Press("YellowScript", "YellowInButton ParpleClick ColorAniFalse");
		Assert.False(Yellow.YellowCaver.activeSelf);
		foreach (string colour in Colours.Split(' '))
			Press("YellowScript", colour + " ColorAniFalse02");
		Assert.Equal(1, YellowScript.Color05Owaru);
		Assert.Equal(1, PlayerPrefs.GetInt("Color05OwaruSave"));
		Press("YellowScript", "ColorEndAniFalse");
		Assert.False(Yellow.YellowCaver.activeSelf);
	}

	[Fact]
	public void ColoursNeedTheRedHoleAndLeavingClearsThePresses()
	{
		// Without RedAnaMiru the full order leaves Color05Owaru 0; with it, leaving after two
		// presses clears them, so the remaining eight fail.
		Press("YellowScript", "YellowInButton " + Colours + " ColorAniFalse02");
		Assert.Equal(0, YellowScript.Color05Owaru);
		ItemsScript.RedAnaMiru = 1;
		Press("YellowScript", "Kabe02Click OrengeClick YellowBackButton YellowInButton YellowClick OrengeClick RedClick GreenClick RedClick OrengeClick ParpleClick Kabe01Click ColorAniFalse02");
		Assert.Equal(0, YellowScript.Color05Owaru);
	}

	[Fact]
	public void DialSolvedByTwoEightNineTwo()
	{
		// The item box starts off its rest place so the test sees the solve put it back at (0, 0).
		Yellow.YellowItem01.localPosition = new Vector2(-110, 770);
		Press("YellowScript", "YellowInButton YSoutiClick");
		Press("YellowScript", "YSuujiUgoku01", 2);
		Press("YellowScript", "YSuujiUgoku02", 8);
		Press("YellowScript", "YSuujiUgoku03", 9);
		Press("YellowScript", "YSuujiUgoku04", 2);
		// Jikankasegi checks 2, 8, 9, 2; solving saves YSuujiOwaru 1 and RedBottleToru 4 and swaps
		// YellowObject04 for YellowObject06.
		Press("YellowScript", "Jikankasegi");
		Assert.Equal(1, YellowScript.YSuujiOwaru);
		Assert.Equal(4, ItemsScript.RedBottleToru);
		Assert.Equal(1, PlayerPrefs.GetInt("YSuujiOwaruSave"));
		Assert.Equal(4, PlayerPrefs.GetInt("RedBottleToruSave"));
		At(0, 0, Yellow.YellowItem01);
		Assert.True(Yellow.YellowObject06.activeSelf);
		Assert.False(Yellow.YellowObject04.activeSelf);
		Press("YellowScript", "YellowBackButton");
		Assert.False(Yellow.YellowObject06.activeSelf);
	}

	[Fact]
	public void DialWrongAnswerAndWrapFromNine()
	{
		Press("YellowScript", "YSuujiUgoku01", 2);
		Press("YellowScript", "YSuujiUgoku02", 8);
		Press("YellowScript", "YSuujiUgoku03", 9);
		// Nine presses put YSuujiPict03 at x = -1350; with one press on dial 4 the check fails,
		// and a tenth press on dial 3 wraps it to 0.
		At(-1350, 0, Yellow.YSuujiPict03);
		Press("YellowScript", "YSuujiUgoku04 Jikankasegi");
		Assert.Equal(0, YellowScript.YSuujiOwaru);
		Press("YellowScript", "YSuujiUgoku03");
		Assert.Equal(0, YellowScript.YSuuji03);
		At(0, 0, Yellow.YSuujiPict03);
	}
}
