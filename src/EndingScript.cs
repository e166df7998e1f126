/*
 * Runs the ending screen's object toggles and, in MojiAnideru, clears every saved and static
 * progress value so a new game can start from mainScene.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

public class EndingScript : MonoBehaviour
{
	public GameObject EndObject01;
	public GameObject EndObject02;
	public GameObject EndObject03;

	/// <summary>
	/// Swaps EndObject01 out for 02 and 03; MojiAnideru later reverses 01 and 02.
	/// </summary>
	public void AntenDeru()
	{
		EndObject01.SetActive(false);
		EndObject02.SetActive(true);
		EndObject03.SetActive(true);
	}
	/// <summary>
	/// Static fields keep their values across scene loads, so each area's position, dial and puzzle
	/// state is zeroed here by hand before NextScene reloads mainScene.
	/// </summary>
	public void MojiAnideru()
	{
		EndObject01.SetActive(true);
		EndObject02.SetActive(false);


		MainScript.Basho = 1;
		RedScript.RedBasho = 0;
		RedScript.RedIcon = 0;
		RedScript.BlueIcon = 0;
		RedScript.YellowIcon = 0;
		RedScript.GreenIcon = 0;
		RedScript.RedIconx = 0;
		RedScript.BlueIconx = 0;
		RedScript.YellowIconx = 0;
		RedScript.GreenIconx = 0;

		BlueScript.BlueBasho = 0;
		BlueScript.TansinNo = 0;
		BlueScript.Tansinx = 0;
		BlueScript.TyousinNo = 0;
		BlueScript.Tyousinx = 0;

		YellowScript.YellowBasho = 0;
		YellowScript.YellowBasho = 0;
		YellowScript.YSuuji01 = 0;
		YellowScript.YSuuji02 = 0;
		YellowScript.YSuuji03 = 0;
		YellowScript.YSuuji04 = 0;
		YellowScript.YSuuji01x = 0;
		YellowScript.YSuuji02x = 0;
		YellowScript.YSuuji03x = 0;
		YellowScript.YSuuji04x = 0;

		GreenScript.GreenBasho = 0;
		GreenScript.Suuji01 = 0;
		GreenScript.Suuji02 = 0;
		GreenScript.Suuji03 = 0;
		GreenScript.Suuji04 = 0;
		GreenScript.Suuji01x = 0;
		GreenScript.Suuji02x = 0;
		GreenScript.Suuji03x = 0;
		GreenScript.Suuji04x = 0;

		MenuScript.MenuNo = 0;

		YellowScript.YellowZureru = 0;
		YellowScript.Color05Owaru = 0;
		YellowScript.YSuujiOwaru = 0;
		YellowScript.TemaeR = 0;
		YellowScript.TemaeL = 0;

		RedScript.RedSoutiOwaru = 0;
		RedScript.RopeOwaru = 0;

		BlueScript.SanBlackOwaru = 0;
		BlueScript.SanWhiteOwaru = 0;
		BlueScript.BlueBallNageta = 0;
		BlueScript.UdedokeiAniOwaru = 0;
		BlueScript.SaigoNoTokeiOwaru = 0;

		ItemsScript.GreenBallToru = 0;
		ItemsScript.GreenKaraToru = 0;
		ItemsScript.GreenLightToru = 0;
		ItemsScript.GreenLightToruOn = 0;
		ItemsScript.GreenCubeIn = 0;
		ItemsScript.RedKaraSet = 0;
		ItemsScript.RedBottleToru = 0;
		ItemsScript.RedKARATEOwari = 0;
		ItemsScript.LightNageOwaru = 0;
		ItemsScript.RedTokeiToru = 0;
		ItemsScript.RedAnaMiru = 0;
		ItemsScript.YellowCubeToru = 0;
		ItemsScript.YellowCubeToru02 = 0;
		ItemsScript.DentiToru = 0;
		ItemsScript.DentiHairu = 0;
		ItemsScript.GreenHibi = 0;


		// DeleteAll removes every saved key, including the ones the area scripts write, so a later
		// load starts with no progress; Save writes the deletion out.
		PlayerPrefs.DeleteAll();
		PlayerPrefs.Save();
		// The banner is destroyed rather than hidden, and ADNo is reset to 0.
		AdmobScript.bannerView.Destroy ();
		AdmobScript.ADNo = 0;
	}

	public void OpenButton()
	{
		EndObject01.SetActive(true);
	}
	public void CloseButton()
	{
		EndObject01.SetActive(false);
	}
	public void NextScene()
	{
		SceneManager.LoadScene ("mainScene");
	}
	public void AntenFalse02(){
		EndObject01.SetActive(false);
	}
}
