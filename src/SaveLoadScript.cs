/*
 * Restores saved progress when the scene starts. It reads every puzzle and item flag from
 * PlayerPrefs into the static fields of the room and item scripts, then moves the five inventory
 * boxes to the positions that match the items held. PlayerPrefs.GetInt returns 0 for a missing
 * key, so on a first run every flag stays 0 and no box moves. Room handlers read these statics
 * directly, so they only reflect saved progress after this Start has run.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;
using UnityEngine.SceneManagement;

public class SaveLoadScript : MonoBehaviour {

	/// <summary>
	/// Each box is a slot shared by two items. Which item's flag is set decides the box's vertical
	/// position.
	/// </summary>
	public RectTransform ItemBox01;
	public RectTransform ItemBox02;
	public RectTransform ItemBox03;
	public RectTransform ItemBox04;
	public RectTransform ItemBox05;

	// Use this for initialization
	void Start () {
		YellowScript.YellowZureru=PlayerPrefs.GetInt ("YellowZureruSave");
		YellowScript.Color05Owaru = PlayerPrefs.GetInt ("Color05OwaruSave");
		YellowScript.YSuujiOwaru = PlayerPrefs.GetInt ("YSuujiOwaruSave");
		YellowScript.TemaeR = PlayerPrefs.GetInt ("TemaeRSave");
		YellowScript.TemaeL = PlayerPrefs.GetInt ("TemaeLSave");

		// These two flags decide whether RedScript opens its puzzles or their solved views.
		RedScript.RedSoutiOwaru=PlayerPrefs.GetInt ("RedSoutiOwaruSave");
		RedScript.RopeOwaru=PlayerPrefs.GetInt ("RopeOwaruSave");

		BlueScript.SanBlackOwaru = PlayerPrefs.GetInt ("SanBlackOwaruSave");
		BlueScript.SanWhiteOwaru = PlayerPrefs.GetInt ("SanWhiteOwaruSave");
		// RedScript requires this flag to be 1 before the rope sequence can count as solved.
		BlueScript.BlueBallNageta = PlayerPrefs.GetInt ("BlueBallNagetaSave");	
		BlueScript.UdedokeiAniOwaru = PlayerPrefs.GetInt ("UdedokeiAniOwaruSave");
		BlueScript.SaigoNoTokeiOwaru = PlayerPrefs.GetInt ("SaigoNoTokeiOwaruSave");

		ItemsScript.GreenBallToru = PlayerPrefs.GetInt ("GreenBallToruSave");
		ItemsScript.GreenKaraToru = PlayerPrefs.GetInt ("GreenKaraToruSave");
		ItemsScript.GreenLightToru = PlayerPrefs.GetInt ("GreenLightToruSave");	
		ItemsScript.GreenLightToruOn = PlayerPrefs.GetInt ("GreenLightToruOnSave");
		ItemsScript.GreenCubeIn = PlayerPrefs.GetInt ("GreenCubeInSave");	
		ItemsScript.RedKaraSet = PlayerPrefs.GetInt ("RedKaraSetSave");
		ItemsScript.RedBottleToru = PlayerPrefs.GetInt ("RedBottleToruSave");
		ItemsScript.RedKARATEOwari = PlayerPrefs.GetInt ("RedKARATEOwariSave");
		ItemsScript.LightNageOwaru = PlayerPrefs.GetInt ("LightNageOwaruSave");
		ItemsScript.RedTokeiToru = PlayerPrefs.GetInt ("RedTokeiToruSave");
		ItemsScript.RedAnaMiru = PlayerPrefs.GetInt ("RedAnaMiruSave");
		ItemsScript.YellowCubeToru = PlayerPrefs.GetInt ("YellowCubeToruSave");
		ItemsScript.YellowCubeToru02 = PlayerPrefs.GetInt ("YellowCubeToru02Save");
		ItemsScript.DentiToru = PlayerPrefs.GetInt ("DentiToruSave");	
		ItemsScript.DentiHairu = PlayerPrefs.GetInt ("DentiHairuSave");
		ItemsScript.GreenHibi = PlayerPrefs.GetInt ("GreenHibiSave");
		// Item flags from 1 to 3 are collapsed to 1 and their box is moved into place. Any other
		// value keeps the box where it is and the flag as loaded. For example, a RedBottleToru of
		// 4, as YellowScript saves it, fails every test and stays 4.
		if(ItemsScript.GreenBallToru==1 || ItemsScript.GreenBallToru==2 || ItemsScript.GreenBallToru==3){
			ItemsScript.GreenBallToru = 1;
			ItemBox01.localPosition= new Vector2 (-110,440);
		}
		// GreenBallToru and DentiToru both move ItemBox01, and this test runs second, so if both
		// flags hold 1 to 3, the box ends at (-110,880). Each later pair sharing a box resolves
		// the same way, with the later test winning.
		if(ItemsScript.DentiToru==1 || ItemsScript.DentiToru==2 || ItemsScript.DentiToru==3){
			ItemsScript.DentiToru = 1;
			ItemBox01.localPosition= new Vector2 (-110,880);
		}
		if(ItemsScript.GreenKaraToru==1 || ItemsScript.GreenKaraToru==2 || ItemsScript.GreenKaraToru==3){
			ItemsScript.GreenKaraToru = 1;
			ItemBox02.localPosition= new Vector2 (-110,550);
		}
		if(ItemsScript.RedTokeiToru==1 || ItemsScript.RedTokeiToru==2 || ItemsScript.RedTokeiToru==3){
			ItemsScript.RedTokeiToru = 1;
			ItemBox02.localPosition= new Vector2 (-110,0);
		}
		if(ItemsScript.GreenLightToru==1 || ItemsScript.GreenLightToru==2 || ItemsScript.GreenLightToru==3){
			ItemsScript.GreenLightToru = 1;
			ItemBox03.localPosition= new Vector2 (-110,110);
		}
		if(ItemsScript.GreenLightToruOn==1 || ItemsScript.GreenLightToruOn==2 || ItemsScript.GreenLightToruOn==3){
			ItemsScript.GreenLightToruOn = 1;
			ItemBox03.localPosition= new Vector2 (-110,220);
		}
		if(ItemsScript.RedBottleToru==1 || ItemsScript.RedBottleToru==2 || ItemsScript.RedBottleToru==3){
			ItemsScript.RedBottleToru = 1;
			ItemBox04.localPosition= new Vector2 (-110,330);
		}
		if(ItemsScript.YellowCubeToru==1 || ItemsScript.YellowCubeToru==2 || ItemsScript.YellowCubeToru==3){
			ItemsScript.YellowCubeToru = 1;
			ItemBox05.localPosition= new Vector2 (-110,660);
		}
		if(ItemsScript.YellowCubeToru02==1 || ItemsScript.YellowCubeToru02==2 || ItemsScript.YellowCubeToru02==3){
			ItemsScript.YellowCubeToru02 = 1;
			ItemBox05.localPosition= new Vector2 (-110,770);
		}

		// Prints the restored flags on one space-separated line so a loaded save can be checked in
		// the console.
		Debug.Log(" "+YellowScript.YellowZureru +" "+YellowScript.Color05Owaru +" "+YellowScript.YSuujiOwaru+" "+YellowScript.TemaeR +" "+YellowScript.TemaeL+" "+RedScript.RedSoutiOwaru+" "+RedScript.RopeOwaru+" "+BlueScript.SanBlackOwaru+" "+BlueScript.SanWhiteOwaru+" "+BlueScript.BlueBallNageta+" "+BlueScript.UdedokeiAniOwaru+" "+BlueScript.SaigoNoTokeiOwaru+" "+ItemsScript.GreenBallToru+" "+ItemsScript.GreenKaraToru+" "+ItemsScript.GreenLightToru+" "+ItemsScript.GreenLightToruOn+" "+ItemsScript.GreenCubeIn+" "+ItemsScript.RedKaraSet+" "+ItemsScript.RedBottleToru+" "+ItemsScript.RedKARATEOwari+" "+ItemsScript.LightNageOwaru+" "+ItemsScript.RedTokeiToru+" "+ItemsScript.RedAnaMiru+" "+ItemsScript.YellowCubeToru+" "+ItemsScript.YellowCubeToru02+" "+ItemsScript.DentiToru+" "+ItemsScript.DentiHairu);
	}

}
