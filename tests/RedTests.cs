/*
 * Drives the red room through the host: its views, the four-icon puzzle that Jikankasegi checks,
 * the icon strip's wrap, and the rope puzzle that needs BlueScript.BlueBallNageta.
 */
using UnityEngine;
using Xunit;

public class RedTests : PlayTest
{
	RedScript Red { get { return Script<RedScript>(); } }

	[Fact]
	public void ViewsOpenThePuzzleOrTheBottleAndBackWalksUp()
	{
		Press("RedScript", "RedInButton RedAna01 RedAna02");
		Assert.Equal(3, RedScript.RedBasho);
		Assert.True(Red.RedObject01.activeSelf && Red.RedObject02.activeSelf);
		Press("RedScript", "RedBackButton ThankImage RopeUp01 RedSide01");
		Assert.True(Red.RedObject04.activeSelf && Red.RedObject09.activeSelf && Red.RedObject05.activeSelf);
		// RedSide02 opens view 4 while RedSoutiOwaru is 0, and view 5 with RedBottle once it is 1.
		Press("RedScript", "RedSide02");
		Assert.Equal(4, RedScript.RedBasho);
		Assert.True(Red.RedObject07.activeSelf);
		Press("RedScript", "RedBackButton");
		Assert.False(Red.RedObject07.activeSelf);
		RedScript.RedSoutiOwaru = 1;
		Press("RedScript", "RedSide02");
		Assert.Equal(5, RedScript.RedBasho);
		Assert.True(Red.RedBottle.activeSelf);
		// From view 6, back drops to 2, then 1, then 0, leaving the room.
		Press("RedScript", "RedBackButton RopeUp01 RopeUp02");
		Assert.Equal(6, RedScript.RedBasho);
		Press("RedScript", "RedBackButton");
		Assert.Equal(2, RedScript.RedBasho);
		Press("RedScript", "RedBackButton");
		Assert.Equal(1, RedScript.RedBasho);
		Press("RedScript", "RedBackButton");
		Assert.Equal(0, RedScript.RedBasho);
		Assert.False(Red.RedObject01.activeSelf);
	}

	[Fact]
	public void IconPuzzleSolvedByRedTwoBlueFourYellowThreeGreenOne()
	{
		// Presses per strip are 2, 4, 3, 1 in the order 01 to 04; Jikankasegi then checks them,
		// saves the result and moves to view 5.
		Press("RedScript", "SideSouti01", 2);
		Press("RedScript", "SideSouti02", 4);
		Press("RedScript", "SideSouti03", 3);
		Press("RedScript", "SideSouti04 Jikankasegi");
		Assert.Equal(1, RedScript.RedSoutiOwaru);
		Assert.Equal(1, PlayerPrefs.GetInt("RedSoutiOwaruSave"));
		Assert.True(Red.RedObject08.activeSelf);
		Assert.Equal(5, RedScript.RedBasho);
	}

	[Fact]
	public void IconPuzzleWrongAnswerLeavesItUnsolved()
	{
		Press("RedScript", "SideSouti01", 2);
		Press("RedScript", "SideSouti02", 4);
		Press("RedScript", "SideSouti03", 3);
		// With strip 04 still at 0 the check fails and the cover is cleared.
		Press("RedScript", "Jikankasegi");
		Assert.Equal(0, RedScript.RedSoutiOwaru);
		Assert.False(Red.RedCaver.activeSelf);
	}

	[Fact]
	public void IconStripWrapsFromFourToZero()
	{
		Press("RedScript", "SideSouti02", 4);
		// Four presses put BlueIconImage at x = -1000; the fifth wraps BlueIcon to 0 and the image
		// to (0, 0).
		At(-1000, 0, Red.BlueIconImage);
		Press("RedScript", "SideSouti02");
		Assert.Equal(0, RedScript.BlueIcon);
		At(0, 0, Red.BlueIconImage);
	}

	[Fact]
	public void RopeSolvedByRightLeftRightRightLeftLeft()
	{
		BlueScript.BlueBallNageta = 1;
		Press("RedScript", "RopeUp02 RopeRtghtClick RopeLeftClick RopeRtghtClick RopeRtghtClick RopeLeftClick RopeLeftClick");
		Assert.Equal(1, RedScript.RopeOwaru);
		Assert.Equal(1, PlayerPrefs.GetInt("RopeOwaruSave"));
	}

	[Fact]
	public void RopeNeedsTheBlueBallAndLeavingClearsThePulls()
	{
		Press("RedScript", "RopeUp02 RopeRtghtClick RopeLeftClick RopeRtghtClick RopeRtghtClick RopeLeftClick RopeLeftClick RopeAniFalse");
		Assert.Equal(0, RedScript.RopeOwaru);
		Assert.False(Red.RedCaver.activeSelf);
		BlueScript.BlueBallNageta = 1;
		// Leaving with RedBackButton after four pulls clears them, so the last two pulls after
		// re-entering do not solve it.
		Press("RedScript", "RopeUp02 RopeRtghtClick RopeLeftClick RopeRtghtClick RopeRtghtClick RedBackButton RopeUp02 RopeLeftClick RopeLeftClick");
		Assert.Equal(0, RedScript.RopeOwaru);
	}
}
