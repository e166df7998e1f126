/*
 * Checks mainScene's shared scripts: restoring saved flags, walking between rooms, the yellow
 * doors and banner, shortcuts, the quit and clear panels, and the ending's reset. Restores build a
 * new Player, as saved prefs are read back when the scene's scripts start.
 */
using System.Reflection;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

public class MainTests : PlayTest
{
	[Fact]
	public void RestoreBringsSavedFlagsBackAndMovesTheirBoxes()
	{
		// The new Player's start turns the saved 2 into 1 and moves ItemBox01 to (-110, 440).
		PlayerPrefs.SetInt("GreenBallToruSave", 2);
		PlayerPrefs.SetInt("RedSoutiOwaruSave", 1);
		player = new Player();
		Assert.Equal(1, ItemsScript.GreenBallToru);
		Assert.Equal(1, RedScript.RedSoutiOwaru);
		At(-110, 440, Script<SaveLoadScript>().ItemBox01);
	}

	[Fact]
	public void RestoreKeepsBottleFourInPlaceAndLetsTheLaterFlagWinASharedBox()
	{
		// A saved 4 is kept and leaves ItemBox04 alone, a saved 3 becomes 1, and ItemBox01 ends
		// where the DentiToru placement puts it.
		PlayerPrefs.SetInt("RedBottleToruSave", 4);
		PlayerPrefs.SetInt("GreenBallToruSave", 1);
		PlayerPrefs.SetInt("DentiToruSave", 3);
		player = new Player();
		Assert.Equal(4, ItemsScript.RedBottleToru);
		At(0, 0, Script<SaveLoadScript>().ItemBox04);
		Assert.Equal(1, ItemsScript.DentiToru);
		At(-110, 880, Script<SaveLoadScript>().ItemBox01);
	}

	[Fact]
	public void WalkingRightAndLeftFromTheRedRoom()
	{
		// RightButton moves Basho to 2 and sets YellowZureru to 1; two lefts then end on 4 with
		// YellowZureru 2.
		Press("MainScript", "RightButton CaverFalse");
		Assert.Equal(2, MainScript.Basho);
		Assert.Equal(1, YellowScript.YellowZureru);
		Assert.False(Script<MainScript>().CaverObject.activeSelf);
		Press("MainScript", "LeftButton LeftButton");
		Assert.Equal(4, MainScript.Basho);
		Assert.Equal(2, YellowScript.YellowZureru);
		// Once YellowZureru is 3, walking keeps it at 3; Anten01 is turned on by hand so
		// Anten01False can be seen hiding it.
		YellowScript.YellowZureru = 3;
		Script<MainScript>().Anten01.SetActive(true);
		Press("MainScript", "RightButton Anten01False");
		Assert.Equal(3, YellowScript.YellowZureru);
		Assert.False(Script<MainScript>().Anten01.activeSelf);
	}

	[Fact]
	public void DoorsOpenOnTheYellowPanelAndShowTheBannerOnce()
	{
		// From Basho 3 with YellowZureru 2, DoorsOpen moves to 31; DoorsClose brings it back to 3.
		MainScript.Basho = 3;
		YellowScript.YellowZureru = 2;
		Press("MainScript", "DoorsOpen");
		Assert.Equal(31, MainScript.Basho);
		Assert.True(Script<MainScript>().YellowOpenObject02.activeSelf);
		Assert.Equal(1, AdmobScript.ADNo);
		Assert.True(AdmobScript.bannerView.IsShown);
		// Hiding the banner by hand shows that a second DoorsOpen, with ADNo already 1, does not
		// show it again.
		AdmobScript.bannerView.Hide();
		Press("MainScript", "DoorsClose DoorsOpen");
		Assert.False(AdmobScript.bannerView.IsShown);
		Press("MainScript", "DoorsClose");
		Assert.Equal(3, MainScript.Basho);
	}

	[Fact]
	public void ShortcutsToggleTheRedShellAndSetTheClockItems()
	{
		Press("MainScript", "ShortCat00");
		Assert.Equal(1, ItemsScript.RedKaraSet);
		Assert.False(Script<MainScript>().CaverObject.activeSelf);
		Press("MainScript", "ShortCat00");
		Assert.Equal(0, ItemsScript.RedKaraSet);
		Press("MainScript", "ShortCat02");
		Assert.Equal(3, YellowScript.YellowZureru);
		Press("MainScript", "ShortCat04");
		Assert.Equal(2, ItemsScript.RedTokeiToru);
		Assert.Equal(1, ItemsScript.DentiHairu);
		Assert.Equal(1, AdmobScript.ADNo);
		PlayerPrefs.SetInt("RopeOwaruSave", 1);
		Press("MainScript", "ShortCat03");
		Assert.Equal(0, PlayerPrefs.GetInt("RopeOwaruSave"));
	}

	[Fact]
	public void QuitSavesEveryFlagAndTheNextStartRestoresThem()
	{
		// Escape goes through the host as one frame of the back key.
		player.Press("Escape");
		Assert.True(Script<QuitingScript>().QuitObject01.activeSelf);
		Press("QuitingScript", "NoBUtton");
		Assert.False(Script<QuitingScript>().QuitObject01.activeSelf);
		// Every ItemsScript field is set to 5 so the restore can be checked flag by flag, with
		// GreenKaraToru 1 as the one different value.
		foreach (FieldInfo field in typeof(ItemsScript).GetFields())
			field.SetValue(null, 5);
		ItemsScript.GreenKaraToru = 1;
		RedScript.RopeOwaru = 1;
		BlueScript.SaigoNoTokeiOwaru = 1;
		YellowScript.TemaeL = 1;
		// YesButton saves and calls Application.Quit, whose quitting event sets Player.Quit.
		Press("QuitingScript", "QPanel YesButton");
		Assert.True(player.Quit);

		// ResetStatics clears the statics but not PlayerPrefs, so the new Player can only get the
		// values back from the save.
		ResetStatics();
		player = new Player();
		foreach (FieldInfo field in typeof(ItemsScript).GetFields())
			Assert.Equal(field.Name == "GreenKaraToru" ? 1 : 5, field.GetValue(null));
		At(-110, 550, Script<SaveLoadScript>().ItemBox02);
		Assert.Equal(1, RedScript.RopeOwaru);
		Assert.Equal(1, BlueScript.SaigoNoTokeiOwaru);
		Assert.Equal(1, YellowScript.TemaeL);
	}

	[Fact]
	public void ClearDataPutsEveryFlagBackToZero()
	{
		ItemsScript.GreenHibi = 2;
		RedScript.RedSoutiOwaru = 1;
		PlayerPrefs.SetInt("RedSoutiOwaruSave", 1);
		Press("QuitingScript", "ClearPanel");
		Assert.True(Script<QuitingScript>().QuitObject02.activeSelf);
		Press("QuitingScript", "ClearPaneYesButton");
		Assert.False(Script<QuitingScript>().QuitObject02.activeSelf);
		Assert.Equal(0, ItemsScript.GreenHibi);
		Assert.Equal(0, RedScript.RedSoutiOwaru);
		Assert.Equal(0, PlayerPrefs.GetInt("RedSoutiOwaruSave"));
	}

	[Fact]
	public void EndingResetsTheGameDestroysTheBannerAndStartsAgain()
	{
		Press("MainScript", "DoorsOpen");
		// The banner reference is kept so its state can be checked after EndScene replaces the
		// scripts.
		BannerView banner = AdmobScript.bannerView;
		ItemsScript.DentiHairu = 1;
		PlayerPrefs.SetInt("DentiHairuSave", 1);
		Press("BlueScript", "ToEndScene");
		Assert.Equal("EndScene", player.Scene);
		Press("EndingScript", "AntenDeru");
		Assert.True(Script<EndingScript>().EndObject03.activeSelf);
		// MojiAnideru resets the game: Basho back to 1, flags and prefs to 0, banner hidden and
		// ADNo 0.
		Press("EndingScript", "MojiAnideru");
		Assert.Equal(1, MainScript.Basho);
		Assert.Equal(0, ItemsScript.DentiHairu);
		Assert.Equal(0, PlayerPrefs.GetInt("DentiHairuSave"));
		Assert.False(banner.IsShown);
		Assert.Equal(0, AdmobScript.ADNo);
		Press("EndingScript", "AntenFalse02");
		Assert.False(Script<EndingScript>().EndObject01.activeSelf);
		Press("EndingScript", "OpenButton");
		Assert.True(Script<EndingScript>().EndObject01.activeSelf);
		Press("EndingScript", "CloseButton");
		Assert.False(Script<EndingScript>().EndObject01.activeSelf);
		Press("EndingScript", "NextScene");
		Assert.Equal("mainScene", player.Scene);
		Assert.NotSame(banner, AdmobScript.bannerView);
	}
}
