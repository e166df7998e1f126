/*
 * Runs the red room's screens and its two puzzles. Each button handler turns on a panel and the
 * RedAnten or RedAnten02 object, then records the current view in the static RedBasho, which
 * RedBackButton uses to hide that view's panels and step back one level. The icon puzzle cycles
 * four strips through five positions and checks them against a fixed combination. The rope puzzle
 * appends R or L to a string and compares its last six letters with RopeLRAnser. Solved flags are
 * static ints written to PlayerPrefs, restored by SaveLoadScript on start, and combined with flags
 * from ItemsScript and BlueScript.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;
using UnityEngine.SceneManagement;

public class RedScript : MonoBehaviour {

	/// <summary>
	/// Current view. 0 is outside, 1 is the room itself (RedInButton), and 2 to 6 are close-up
	/// views; RedBackButton maps each value to its parent view.
	/// </summary>
	public static int RedBasho;

	/// <summary>
	/// Each strip's index runs 0 to 4, and its matching ...x field holds the strip's x offset,
	/// always -250 times the index.
	/// </summary>
	public static int RedIcon;
	public static int BlueIcon;
	public static int YellowIcon;
	public static int GreenIcon;
	public static int RedIconx;
	public static int BlueIconx;
	public static int YellowIconx;
	public static int GreenIconx;

	public static int RedSoutiOwaru;
	public static int RopeOwaru;
	public static string RopeLR;
	/// <summary>
	/// Only RopeLeftClick compares against this, which works because the answer ends in L.
	/// </summary>
	public static string RopeLRAnser = "RLRRLL";

	public GameObject RedObject01;
	public GameObject RedObject02;
	public GameObject RedObject03;
	public GameObject RedObject04;
	public GameObject RedObject05;
	public GameObject RedObject06;
	public GameObject RedObject07;
	public GameObject RedObject08;
	public GameObject RedObject09;
	public GameObject RedObject10;
	public GameObject RedObject11;

	public GameObject RedKaraButton;
	public GameObject RedBottle;
	public GameObject RedAnaNozoku;
	public GameObject RedAnaHikaru;

	public GameObject RedAnten;
	public GameObject RedAnten02;
	public GameObject RedCaver;
	public GameObject RedDownButton;

	public RectTransform RedIconImage;
	public RectTransform BlueIconImage;
	public RectTransform YellowIconImage;
	public RectTransform GreenIconImage;

	public static int GetRedSoutiOwaru(){
		return RedSoutiOwaru;
	}
	public static int GetRopeOwaru(){
		return RopeOwaru;
	}

	public void RedInButton(){
		RedAnten.SetActive (true);
		RedObject01.SetActive (true);
		RedDownButton.SetActive (true);
		RedBasho = 1;
		Debug.Log ("RedBasho----" + RedBasho);
	}
	public void RedAna01(){
		RedAnten02.SetActive (true);
		RedObject02.SetActive (true);
		RedBasho = 2;
	}
	public void RedAna02(){
		RedAnten02.SetActive (true);
		if (ItemsScript.LightNageOwaru == 1) {
			RedAnaHikaru.SetActive (true);
		}
		RedObject03.SetActive (true);
		RedBasho = 3;
	}
	public void ThankImage(){
		RedAnten02.SetActive (true);
		RedObject04.SetActive (true);	
		RedBasho = 2;
	}
	public void RedSide01(){
		RedAnten02.SetActive (true);
		RedObject05.SetActive (true);
		if (ItemsScript.RedKaraSet == 1) {
			RedObject06.SetActive (true);
		}
		RedBasho = 2;
	}
	public void RedSide02(){
		RedAnten02.SetActive (true);
		// A solved icon puzzle opens view 5 with the bottle, unless the bottle is already taken;
		// an unsolved one opens the puzzle as view 4.
		if (RedSoutiOwaru == 0) {
			if (ItemsScript.RedKaraSet == 1) {
				RedKaraButton.SetActive (true);
			}
			RedObject07.SetActive (true);
			RedBasho = 4;
		} else if (RedSoutiOwaru == 1) {
			if (ItemsScript.RedBottleToru == 0) {
				RedBottle.SetActive (true);
			}
			RedObject08.SetActive (true);
			RedBasho = 5;
		}
	}

	/// <summary>
	/// Press cycle: 0→1→2→3→4→0. For example, at 3 a press gives index 4 and x -1000; the next
	/// press resets both to 0. The other three handlers below behave the same for their own
	/// colours.
	/// </summary>
	public void SideSouti01(){
		if(RedIcon==4){
			RedIcon = 0;
			RedIconx = 0;
			RedIconImage.localPosition = new Vector2 (RedIconx,0);
		}else if(RedIcon<=3){
			RedIcon++;
			RedIconx = RedIconx - 250;
			RedIconImage.localPosition = new Vector2 (RedIconx,0);
		}
		Debug.Log ("RedIcon++++" + RedIcon);
	}
	public void SideSouti02(){
		if(BlueIcon==4){
			BlueIcon = 0;
			BlueIconx = 0;
			BlueIconImage.localPosition = new Vector2 (BlueIconx,0);
		}else if(BlueIcon<=3){
			BlueIcon++;
			BlueIconx = BlueIconx - 250;
			BlueIconImage.localPosition = new Vector2 (BlueIconx,0);
		}
		Debug.Log ("BlueIcon++++" + BlueIcon);
	}
	public void SideSouti03(){
		if(YellowIcon==4){
			YellowIcon = 0;
			YellowIconx = 0;
			YellowIconImage.localPosition = new Vector2 (YellowIconx,0);
		}else if(YellowIcon<=3){
			YellowIcon++;
			YellowIconx = YellowIconx - 250;
			YellowIconImage.localPosition = new Vector2 (YellowIconx,0);
		}
		Debug.Log ("YellowIcon++++" + YellowIcon);
	}
	public void SideSouti04(){
		if(GreenIcon==4){
			GreenIcon = 0;
			GreenIconx = 0;
			GreenIconImage.localPosition = new Vector2 (GreenIconx,0);
		}else if(GreenIcon<=3){
			GreenIcon++;
			GreenIconx = GreenIconx - 250;
			GreenIconImage.localPosition = new Vector2 (GreenIconx,0);
		}
		Debug.Log ("GreenIcon++++" + GreenIcon);
	}
	/// <summary>
	/// Checks the combination red 2, blue 4, yellow 3, green 1. RedCaver is shown first so further
	/// presses are blocked during the 0.8 s delay. Invoke finds SideOKButton by its name as a
	/// string, so renaming that method breaks this call silently.
	/// </summary>
	public void Jikankasegi(){
		if (RedIcon == 2 && BlueIcon == 4 && YellowIcon == 3 && GreenIcon == 1) {
			RedCaver.SetActive (true);
			Invoke ("SideOKButton", 0.8f);
		}
	}
	/// <summary>
	/// Swaps the puzzle panel for the solved one and saves the flag at once. RedBasho becomes 5 so
	/// that Back behaves as it does when RedSide02 opens the already solved view.
	/// </summary>
	public void SideOKButton(){
		RedObject08.SetActive (true);
		RedBottle.SetActive (true);
		RedObject07.SetActive (false);
		RedCaver.SetActive (false);
		RedSoutiOwaru = 1;
		PlayerPrefs.SetInt ("RedSoutiOwaruSave", RedSoutiOwaru);
		PlayerPrefs.Save ();
		RedBasho =5;
	}

	public void RopeUp01(){
		RedAnten02.SetActive (true);
		RedObject09.SetActive (true);	
		RedBasho = 2;
	}
	public void RopeUp02(){
		RedAnten02.SetActive (true);
		RedObject10.SetActive (true);	
		// The clock shows only once the rope is solved and while ItemsScript.RedTokeiToru is still
		// 0.
		if (RopeOwaru == 1 && ItemsScript.RedTokeiToru == 0) {
			RedObject11.SetActive (true);	
		}
		RedBasho = 6;
	}
	/// <summary>
	/// RopeLR starts as null. In C#, concatenating onto null yields just "R", so the first press
	/// needs no setup.
	/// </summary>
	public void RopeRtghtClick(){
		RedObject01.SetActive (true);	
		RedCaver.SetActive (true);
		RopeLR += "R";
	}
	public void RopeLeftClick(){
		RedCaver.SetActive (true);
		RopeLR += "L";
		// The length guard keeps Substring from throwing on short input. Example: "LRLRRLL" has
		// length 7, so the substring from index 1 is "RLRRLL", which matches. Success also needs
		// BlueBallNageta set to 1 and the puzzle not already solved.
		if (RopeLR.Length >= 6 && RopeOwaru==0 && BlueScript.BlueBallNageta==1 && RopeLR.Substring (RopeLR.Length-6, 6) == RopeLRAnser) {
			RopeOwaru = 1;
			PlayerPrefs.SetInt ("RopeOwaruSave", RopeOwaru);
			PlayerPrefs.Save ();
			RedCaver.SetActive (true);
			RedObject02.SetActive (true);
			RedObject03.SetActive (true);	
		}else{
			RedObject01.SetActive (true);	
		}
	}
	/// <summary>
	/// Turns off the RedObject01 and RedCaver that the rope click handlers turn on, which lets the
	/// player press again.
	/// </summary>
	public void RopeAniFalse(){
		RedObject01.SetActive (false);	
		RedCaver.SetActive (false);
	}

	/// <summary>
	/// Each branch hides every panel its view may have opened, then moves up one level: views 3 to
	/// 6 return to 2, view 2 returns to 1, and view 1 returns to 0. Branches 4 and 5 show
	/// RedObject06 again when RedKaraSet is 1, matching what RedSide01 shows for view 2.
	/// </summary>
	public void RedBackButton(){
		if (RedBasho == 1) {
			RedAnten.SetActive (true);
			RedObject01.SetActive (false);
			RedDownButton.SetActive (false);	
			RedBasho = 0;
		} else if (RedBasho == 2) {
			RedAnten02.SetActive (true);
			RedObject02.SetActive (false);
			RedObject04.SetActive (false);
			RedObject05.SetActive (false);
			RedObject06.SetActive (false);
			RedObject09.SetActive (false);
			RedBasho = 1;		
		} else if (RedBasho == 3) {
			RedAnten02.SetActive (true);
			RedObject03.SetActive (false);
			RedAnaNozoku.SetActive (false);
			RedAnaHikaru.SetActive (false);
			RedBasho = 2;
		} else if (RedBasho == 4) {
			RedAnten02.SetActive (true);
			if (ItemsScript.RedKaraSet == 1) {
				RedObject06.SetActive (true);
			}
			RedKaraButton.SetActive (false);
			RedObject07.SetActive (false);
			RedBasho = 2;
		} else if (RedBasho == 5) {
			RedAnten02.SetActive (true);
			if (ItemsScript.RedKaraSet == 1) {
				RedObject06.SetActive (true);
			}
			RedObject08.SetActive (false);
			RedBottle.SetActive (false);
			RedBasho = 2;
		}else if (RedBasho == 6) {
			RedAnten02.SetActive (true);
			RedObject10.SetActive (false);
			RedObject11.SetActive (false);
			// Leaving the rope view clears the recorded pulls, so the next visit starts a fresh
			// sequence.
			RopeLR = string.Empty;
			RedBasho = 2;
		}
		Debug.Log ("RedBasho----" + RedBasho);
	}

}
