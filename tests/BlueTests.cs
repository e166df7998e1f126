/*
 * Drives the blue room's handlers through the host and checks its view stack, triangle puzzles and
 * end-of-game clock. Needed flags from other rooms are set straight on their statics, as each test
 * starts fresh.
 */
using UnityEngine;
using Xunit;

public class BlueTests : PlayTest
{
	BlueScript Blue { get { return Script<BlueScript>(); } }

	[Fact]
	public void ViewsOpenAndBackWalksUp()
	{
		Press("BlueScript", "BlueInButton SankakuPaneruUp01");
		Assert.True(Blue.BlueObject01.activeSelf);
		Assert.True(Blue.BlueObject02.activeSelf);
		Press("BlueScript", "SankakuPaneruUp02");
		Assert.Equal(3, BlueScript.BlueBasho);
		Assert.True(Blue.BlueObject03.activeSelf);
		Press("BlueScript", "BlueBackButton BlueBackButton TokeiPaneUp");
		Assert.Equal(4, BlueScript.BlueBasho);
		Assert.True(Blue.BlueObject09.activeSelf);
		Press("BlueScript", "BlueBackButton DandanUp");
		Assert.True(Blue.BlueObject06.activeSelf);
		Press("BlueScript", "BlueBackButton TaneDentiUp");
		Assert.Equal(6, BlueScript.BlueBasho);
		// Back from view 6 drops to 1, not 5, and one more back leaves the room and hides the down
		// button.
		Press("BlueScript", "BlueBackButton");
		Assert.Equal(1, BlueScript.BlueBasho);
		Press("BlueScript", "BlueBackButton");
		Assert.Equal(0, BlueScript.BlueBasho);
		Assert.False(Blue.BlueDownButton.activeSelf);
	}

	[Fact]
	public void TrianglesSolvedBlackThenWhite()
	{
		YellowScript.YSuujiOwaru = 1;
		// The black order is 1, 2, 4, 2, 1, 2 and only counts once YSuujiOwaru is 1.
		Press("BlueScript", "SankakuPaneruUp02 SankakuBlack01 SankakuBlack02 SankakuBlack04 SankakuBlack02 SankakuBlack01 SankakuBlack02");
		Assert.Equal(1, BlueScript.SanBlackOwaru);
		Press("BlueScript", "SankakuAniFalse");
		Assert.False(Blue.BlueCaver.activeSelf);
		// White follows 4, 3, 4, 2, 4, 3, 1; finishing it returns the view to 1 and both results
		// are saved.
		Press("BlueScript", "SankakuWhite04 SankakuWhite03 SankakuWhite04 SankakuWhite02 SankakuWhite04 SankakuWhite03 SankakuWhite01");
		Assert.Equal(1, BlueScript.SanWhiteOwaru);
		Assert.Equal(1, BlueScript.BlueBasho);
		Assert.Equal(1, PlayerPrefs.GetInt("SanBlackOwaruSave"));
		Assert.Equal(1, PlayerPrefs.GetInt("SanWhiteOwaruSave"));
	}

	[Fact]
	public void BlackTrianglesNeedTheYellowDialAndTheRightOrder()
	{
		Press("BlueScript", "SankakuBlack01 SankakuBlack02 SankakuBlack04 SankakuBlack02 SankakuBlack01 SankakuBlack02");
		Assert.Equal(0, BlueScript.SanBlackOwaru);
		YellowScript.YSuujiOwaru = 1;
		Press("BlueScript", "SankakuBlack01 SankakuBlack02 SankakuBlack04 SankakuBlack03 SankakuBlack02 SankakuBlack01 SankakuBlack02");
		Assert.Equal(0, BlueScript.SanBlackOwaru);
	}

	[Fact]
	public void ClockAtSevenAndNineEndsTheGame()
	{
		// ShortCat04 sets these same values; DoorsOpen sets ADNo to 1 and shows the banner so the
		// later reset can be seen.
		ItemsScript.RedTokeiToru = 2;
		ItemsScript.DentiHairu = 1;
		Press("MainScript", "DoorsOpen");
		Press("BlueScript", "TokeiPaneUp TokeiLightOn UdeTokeiClick TokeiAniFalse");
		Assert.True(Blue.BlueTokeiLight.activeSelf);
		Assert.Equal(1, BlueScript.UdedokeiAniOwaru);
		Assert.False(Blue.BlueCaver.activeSelf);
		// Seven TansinClick and nine TyousinClick presses give the answer; accepting it saves the
		// flag, hides the banner and clears ADNo.
		Press("BlueScript", "TansinClick", 7);
		Press("BlueScript", "TyousinClick", 9);
		Press("BlueScript", "BlueTokeiOkClick");
		Assert.Equal(1, BlueScript.SaigoNoTokeiOwaru);
		Assert.Equal(1, PlayerPrefs.GetInt("SaigoNoTokeiOwaruSave"));
		Assert.Equal(0, AdmobScript.ADNo);
		Assert.False(AdmobScript.bannerView.IsShown);
		Press("BlueScript", "ToEndScene");
		Assert.Equal("EndScene", player.Scene);
	}

	[Fact]
	public void ClockHandsWrapAfterElevenAndStayWithoutTheBattery()
	{
		ItemsScript.RedTokeiToru = 1;
		// Without DentiHairu a TyousinClick does not move TyousinNo from 0.
		Press("BlueScript", "TyousinClick");
		Assert.Equal(0, BlueScript.TyousinNo);
		ItemsScript.DentiHairu = 1;
		// Eleven presses put TyousinPict at x = -4785; the twelfth wraps TyousinNo to 0 and the
		// picture back to (0, 0).
		Press("BlueScript", "TyousinClick", 11);
		At(-4785, 0, Blue.TyousinPict);
		Press("BlueScript", "TyousinClick");
		Assert.Equal(0, BlueScript.TyousinNo);
		At(0, 0, Blue.TyousinPict);
	}
}
