/*
 * Drives the green room through the host: its views and the crack GreenHibi selects, the
 * four-digit dial whose answer sets YellowZureru to 3, and putting the yellow cube in.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GreenTests : PlayTest
{
	GreenScript Green { get { return Script<GreenScript>(); } }

	[Fact]
	public void ViewsShowTheCrackThatGreenHibiPicksAndBackWalksUp()
	{
		ItemsScript.GreenHibi = 4;
		Press("GreenScript", "GreenInButton GreenSoutiUp");
		Assert.True(Green.GreenObject01.activeSelf && Green.GreenKaiten01.activeSelf);
		// GreenUekiUra02 reaches view 5, and one back drops to 4 and hides the three objects view
		// 5 showed.
		Press("GreenScript", "GreenBackButton GreenUekiUp GreenUekiUra01");
		Assert.True(Green.GreenBall.activeSelf && Green.GreenKara01.activeSelf);
		Press("GreenScript", "GreenUekiUra02");
		Assert.Equal(5, GreenScript.GreenBasho);
		Assert.True(Green.GreenHibi04.activeSelf && Green.GreenKara02.activeSelf && Green.GreenSairium.activeSelf);
		Assert.False(Green.GreenHibi00.activeSelf);
		Press("GreenScript", "GreenBackButton");
		Assert.Equal(4, GreenScript.GreenBasho);
		Assert.False(Green.GreenHibi04.activeSelf || Green.GreenKara02.activeSelf || Green.GreenSairium.activeSelf);
		Press("GreenScript", "GreenBackButton GreenBackButton GreenCubeSoutiUp");
		Assert.True(Green.GreenCubeSouti.activeSelf);
		Press("GreenScript", "GreenBackButton GreenBackButton");
		Assert.Equal(0, GreenScript.GreenBasho);
		Assert.False(Green.GreenObject01.activeSelf);
	}

	[Fact]
	public void DialSolvedByThreeFiveEightTwoAndTheTurnIsHeard()
	{
		// TemaeL and TemaeR are set as if both yellow views had been visited.
		YellowScript.TemaeL = 1;
		YellowScript.TemaeR = 1;
		Press("GreenScript", "SuujiUgoku01", 3);
		Press("GreenScript", "SuujiUgoku02", 5);
		Press("GreenScript", "SuujiUgoku03", 8);
		Press("GreenScript", "SuujiUgoku04", 2);
		// SeikaiKaiten checks 3, 5, 8, 2; a match sets and saves YellowZureru 3 and shows
		// GreenObject01, a miss shows GreenObject02.
		Press("GreenScript", "SeikaiKaiten");
		Assert.Equal(3, YellowScript.YellowZureru);
		Assert.Equal(3, PlayerPrefs.GetInt("YellowZureruSave"));
		Assert.True(Green.GreenObject01.activeSelf);
		Press("GreenScript", "KaitenAniFalse");
		Assert.False(Green.GreenCaver.activeSelf);

		// Output is captured for one press and restored before asserting, so a failing assert
		// never leaves it redirected.
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Press("GreenScript", "MawasuOto");
		Console.SetOut(console);
		// The clip's name comes from the List<AudioClip> field that Player fills, so that field is
		// named audioClip.
		Assert.Contains("audioClip played", output.ToString());
	}

	[Fact]
	public void DialWrongAnswerAndWrapFromNine()
	{
		YellowScript.TemaeL = 1;
		YellowScript.TemaeR = 1;
		Press("GreenScript", "SuujiUgoku01", 3);
		Press("GreenScript", "SuujiUgoku02", 5);
		Press("GreenScript", "SuujiUgoku03", 9);
		// Nine presses put SuujiPict03 at x = -1350; a tenth wraps Suuji03 to 0 and the picture to
		// (0, 0).
		At(-1350, 0, Green.SuujiPict03);
		Press("GreenScript", "SuujiUgoku04", 2);
		Press("GreenScript", "SeikaiKaiten");
		Assert.True(Green.GreenObject02.activeSelf);
		Assert.Equal(0, YellowScript.YellowZureru);
		Press("GreenScript", "SuujiUgoku03");
		Assert.Equal(0, GreenScript.Suuji03);
		At(0, 0, Green.SuujiPict03);
	}

	[Fact]
	public void YellowCubeGoesIntoTheGreenCube()
	{
		ItemsScript.YellowCubeToru = 2;
		// The box starts off its rest place so the test sees GreenCubeIreru put it back at (0, 0).
		Green.GreenItemBox.localPosition = new Vector2(-110, 660);
		Press("GreenScript", "GreenCubeIreru");
		Assert.Equal(1, ItemsScript.GreenCubeIn);
		Assert.Equal(4, ItemsScript.YellowCubeToru);
		Assert.Equal(1, PlayerPrefs.GetInt("GreenCubeInSave"));
		Assert.Equal(4, PlayerPrefs.GetInt("YellowCubeToruSave"));
		At(0, 0, Green.GreenItemBox);
		Press("GreenScript", "GreenCubeIreruAniFalse");
		Assert.True(Green.GreenObject02.activeSelf);
	}
}
