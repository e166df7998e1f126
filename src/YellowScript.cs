/*
 * Runs the yellow room's screens and its two puzzles. Entry handlers choose panels from
 * YellowZureru and Color05Owaru, then set YellowBasho, which YellowBackButton uses to step back.
 * In the colour puzzle, each press appends a code to Color05 and shows YellowObject01 with the
 * YellowCaver blocker; ColorAniFalse02 then hides them and compares the last twelve characters
 * with Color05Anser. The number dial cycles four digits from 0 to 9, and Jikankasegi checks the
 * combination and calls YSuujiOKButton after a delay. Solved flags are written to PlayerPrefs and
 * restored by SaveLoadScript.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;
using UnityEngine.SceneManagement;

public class YellowScript : MonoBehaviour {

	/// <summary>
	/// Selects the panel set: values 1 and 2 use YellowAnten02 with YellowObject01 or 02, and value
	/// 3 uses YellowAnten with YellowObject03 or 04.
	/// </summary>
	public static int YellowZureru;
	/// <summary>
	/// Current view: 0 outside, 1 the first panel, 2 the number dial.
	/// </summary>
	public static int YellowBasho;
	public static int Color05Owaru;
	public static int YSuujiOwaru;
	public static int YSuuji01;
	public static int YSuuji02;
	public static int YSuuji03;
	public static int YSuuji04;
	public static int YSuuji01x;
	public static int YSuuji02x;
	public static int YSuuji03x;
	public static int YSuuji04x;
	public static int TemaeR;
	public static int TemaeL;

	/// <summary>
	/// Starts as null, and += onto null yields just the code. Codes are one or two characters long
	/// (K1, K2), so the twelve-character window counts characters, not presses: the answer is ten
	/// presses.
	/// </summary>
	public static string Color05;

	public static string Color05Anser="K2OYORGROPK1";

	public GameObject YellowObject01;
	public GameObject YellowObject02;
	public GameObject YellowObject03;
	public GameObject YellowObject04;
	public GameObject YellowObject05;
	public GameObject YellowObject06;
	public GameObject YellowCube;
	public GameObject YellowCaver;

	public GameObject YellowAnten;
	public GameObject YellowAnten02;
	public GameObject YellowDownButton;

	public RectTransform YSuujiPict01;
	public RectTransform YSuujiPict02;
	public RectTransform YSuujiPict03;
	public RectTransform YSuujiPict04;
	public RectTransform YellowItem01;

	public static int GetYellowZureru(){
		return YellowZureru;
	}
	public static int GetColor05Owaru(){
		return Color05Owaru;
	}
	public static int GetYSuujiOwaru(){
		return YSuujiOwaru;
	}
	public static int GetTemaeR(){
		return TemaeR;
	}
	public static int GetTemaeL(){
		return TemaeL;
	}

	/// <summary>
	/// Also records which side was visited (TemaeR or TemaeL) and saves that flag immediately.
	/// </summary>
	public void YellowTemaeUp(){
		YellowAnten02.SetActive (true);
		if (YellowZureru == 1) {
			YellowObject01.SetActive (true);
			YellowDownButton.SetActive (true);
			TemaeR = 1;
			PlayerPrefs.SetInt ("TemaeRSave", TemaeR);
			PlayerPrefs.Save ();
		} else if (YellowZureru == 2) {
			YellowObject02.SetActive (true);
			YellowDownButton.SetActive (true);
			TemaeL = 1;
			PlayerPrefs.SetInt ("TemaeLSave", TemaeL);
			PlayerPrefs.Save ();
		}
		YellowBasho = 1;
		Debug.Log ("YellowBasho----" + YellowBasho);
	}
	public void YellowInButton(){
		if (Color05Owaru == 0) {
			YellowAnten.SetActive (true);
			YellowObject03.SetActive (true);
			YellowDownButton.SetActive (true);
		} else {
			YellowAnten.SetActive (true);
			YellowObject04.SetActive (true);
			YellowDownButton.SetActive (true);
		}
		YellowBasho = 1;
		Debug.Log ("YellowBasho----" + YellowBasho);
	}
	/// <summary>
	/// Each colour and wall handler below shows the press overlay and appends its code; only the
	/// code differs. None of them checks the answer; that check happens in ColorAniFalse02.
	/// </summary>
	public void ParpleClick(){
		YellowObject01.SetActive (true);
		YellowCaver.SetActive (true);
		Color05 += "P";
	}
	public void GreenClick(){
		YellowObject01.SetActive (true);
		YellowCaver.SetActive (true);
		Color05 += "G";
	}
	public void RedClick(){
		YellowObject01.SetActive (true);
		YellowCaver.SetActive (true);
		Color05 += "R";
	}
	public void OrengeClick(){
		YellowObject01.SetActive (true);
		YellowCaver.SetActive (true);
		Color05 += "O";
	}
	public void YellowClick(){
		YellowObject01.SetActive (true);
		YellowCaver.SetActive (true);
		Color05 += "Y";
	}
	public void Kabe01Click(){
		YellowObject01.SetActive (true);
		YellowCaver.SetActive (true);
		Color05 += "K1";
	}
	public void Kabe02Click(){
		YellowObject01.SetActive (true);
		YellowCaver.SetActive (true);
		Color05 += "K2";
	}
	public void ColorAniFalse(){
		YellowObject01.SetActive (false);
		YellowCaver.SetActive (false);
	}
	/// <summary>
	/// Clears the press overlay, then checks the sequence. The length guard keeps Substring from
	/// throwing, and a match also needs ItemsScript.RedAnaMiru set to 1. On success, YellowCaver is
	/// shown again to block input, and the solved flag is saved.
	/// </summary>
	public void ColorAniFalse02(){
		YellowObject01.SetActive (false);
		YellowCaver.SetActive (false);
		Debug.Log ("Color05----" + Color05);
		if (Color05.Length >= 12 && ItemsScript.RedAnaMiru==1 && Color05.Substring (Color05.Length - 12, 12) == Color05Anser) {
			YellowCaver.SetActive (true);
			YellowObject02.SetActive (true);
			Color05Owaru = 1;
			PlayerPrefs.SetInt ("Color05OwaruSave", Color05Owaru);
			PlayerPrefs.Save ();
		}

	}
	/// <summary>
	/// Hides the press overlay and the blocker but keeps YellowObject02 showing.
	/// </summary>
	public void ColorEndAniFalse(){
		YellowObject01.SetActive (false);
		YellowObject02.SetActive (true);	
		YellowCaver.SetActive (false);
	}

	public void YellowBackButton(){
		if (YellowBasho == 1) {
			if(YellowZureru==1){
				YellowAnten02.SetActive (true);
				YellowObject01.SetActive (false);
				YellowDownButton.SetActive (false);		
			}else if(YellowZureru==2){
				YellowAnten02.SetActive (true);
				YellowObject02.SetActive (false);
				YellowDownButton.SetActive (false);
			}else if(YellowZureru==3){
				YellowAnten.SetActive (true);
				YellowObject03.SetActive (false);
				YellowObject04.SetActive (false);
				YellowDownButton.SetActive (false);
			}
			// Leaving view 1 clears the colour sequence, so a partial entry never carries over to
			// the next visit.
			Color05 = string.Empty;
			YellowBasho = 0;
			Debug.Log ("YellowBasho----" + YellowBasho);
		} else if (YellowBasho == 2) {
			YellowAnten02.SetActive (true);
			YellowObject05.SetActive (false);
			YellowObject06.SetActive (false);
			YellowCube.SetActive (false);
			YellowBasho = 1;
		}
	}
		
	/// <summary>
	/// An unsolved dial opens YellowObject05. A solved one opens YellowObject06 and also shows the
	/// cube while YellowCubeToru is 0.
	/// </summary>
	public void YSoutiClick(){
		YellowAnten02.SetActive (true);
		if (YSuujiOwaru == 0) {
			YellowObject05.SetActive (true);
		} else {
			if(ItemsScript.YellowCubeToru==0){
				YellowCube.SetActive (true);
			}
			YellowObject06.SetActive (true);	
		}
		YellowBasho = 2;
	}
	/// <summary>
	/// The digit wraps from 9 to 0, and the strip moves -150 per step. For example, digit 9 sits at
	/// x -1350, and the next press returns it to 0 and x 0. The other three digits behave the same.
	/// </summary>
	public void YSuujiUgoku01(){
		if(YSuuji01==9){
			YSuuji01 = 0;
			YSuuji01x = 0;
			YSuujiPict01.localPosition = new Vector2 (YSuuji01x,0);
		}else if(YSuuji01<=8){
			YSuuji01++;
			YSuuji01x = YSuuji01x - 150;
			YSuujiPict01.localPosition = new Vector2 (YSuuji01x,0);
		}
		Debug.Log ("YSuuji01++++" + YSuuji01);
	}
	public void YSuujiUgoku02(){
		if(YSuuji02==9){
			YSuuji02 = 0;
			YSuuji02x = 0;
			YSuujiPict02.localPosition = new Vector2 (YSuuji02x,0);
		}else if(YSuuji02<=8){
			YSuuji02++;
			YSuuji02x = YSuuji02x - 150;
			YSuujiPict02.localPosition = new Vector2 (YSuuji02x,0);
		}
		Debug.Log ("YSuuji02++++" + YSuuji02);
	}
	public void YSuujiUgoku03(){
		if(YSuuji03==9){
			YSuuji03 = 0;
			YSuuji03x = 0;
			YSuujiPict03.localPosition = new Vector2 (YSuuji03x,0);
		}else if(YSuuji03<=8){
			YSuuji03++;
			YSuuji03x = YSuuji03x - 150;
			YSuujiPict03.localPosition = new Vector2 (YSuuji03x,0);
		}
		Debug.Log ("YSuuji03++++" + YSuuji03);
	}
	public void YSuujiUgoku04(){
		if(YSuuji04==9){
			YSuuji04 = 0;
			YSuuji04x = 0;
			YSuujiPict04.localPosition = new Vector2 (YSuuji04x,0);
		}else if(YSuuji04<=8){
			YSuuji04++;
			YSuuji04x = YSuuji04x - 150;
			YSuujiPict04.localPosition = new Vector2 (YSuuji04x,0);
		}
		Debug.Log ("YSuuji04++++" + YSuuji04);
	}
	/// <summary>
	/// Checks 2, 8, 9, 2 and shows YellowCaver to block presses during the 0.8 s delay. Invoke
	/// looks up YSuujiOKButton by its name as a string.
	/// </summary>
	public void Jikankasegi(){
		if (YSuuji01 == 2 && YSuuji02 == 8 && YSuuji03 == 9 && YSuuji04 == 2) {
			YellowCaver.SetActive (true);
			Invoke ("YSuujiOKButton", 0.8f);
		}
	}
	/// <summary>
	/// Saves the dial as solved and sets RedBottleToru to 4. Because SaveLoadScript only normalises
	/// values 1 to 3, this 4 survives a reload without moving ItemBox04. YellowItem01 is moved to
	/// its parent's origin.
	/// </summary>
	public void YSuujiOKButton(){
		YellowObject06.SetActive (true);
		YellowCube.SetActive (true);
		YellowCaver.SetActive (false);
		YSuujiOwaru = 1;
		PlayerPrefs.SetInt ("YSuujiOwaruSave", YSuujiOwaru);
		ItemsScript.RedBottleToru = 4;
		PlayerPrefs.SetInt ("RedBottleToruSave", ItemsScript.RedBottleToru);
		PlayerPrefs.Save ();
		YellowItem01.localPosition= new Vector2 (0,0);
	}

}
