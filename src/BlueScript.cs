/*
 * Drives the blue area's nested panels and its puzzles, keeping all progress in static fields that
 * other scripts read and EndingScript zeroes. BlueBasho records the panel depth: each Up method
 * activates a panel and sets a level from 1 to 6, and BlueBackButton closes exactly one level. Two
 * digit-sequence puzzles append presses to SankakuBlack and SankakuWhite and compare the end of
 * each string with a fixed answer, and two dials step pictures sideways. Each solved state is
 * written to PlayerPrefs when it completes, and the final dial check hides the ad banner and sets
 * SaigoNoTokeiOwaru.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BlueScript : MonoBehaviour
{

	/// <summary>
	/// Current panel depth: 0 outside, 1 for the main view, and 2 to 6 for the sub-panels opened
	/// from it; BlueBackButton uses it to pick what to close.
	/// </summary>
	public static int BlueBasho;

	public GameObject BlueObject01;
	public GameObject BlueObject02;
	public GameObject BlueObject03;
	public GameObject BlueObject04;
	public GameObject BlueObject05;
	public GameObject BlueObject06;
	public GameObject BlueObject07;
	public GameObject BlueObject08;
	public GameObject BlueObject09;
	public GameObject BlueTokeiLight;
	public GameObject BlueUdeDokeiPict;
	public GameObject BlueDandanAni;
	public GameObject HariObject;
	public GameObject BlueAnten;
	public GameObject BlueAnten02;
	public GameObject BlueCaver;
	public GameObject BlueDownButton;
	public GameObject ADObject01;

	/// <summary>
	/// Set to 1 once the black sequence is solved and saved under SanBlackOwaruSave; it unlocks the
	/// white puzzle and makes SankakuPaneruUp02 show BlueObject04 instead of 03.
	/// </summary>
	public static int SanBlackOwaru;
	public static int SanWhiteOwaru;

	/// <summary>
	/// Declared without a value, so these start as null; C# string concatenation treats null as
	/// empty, so the first press yields a one-digit string.
	/// </summary>
	public static string SankakuBlack;
	public static string SankakuWhite;
	/// <summary>
	/// Answers are matched against the last characters entered, so any wrong presses before them
	/// are ignored.
	/// </summary>
	public static string SankakuBlackAnser = "124212";
	public static string SankakuWhiteAnser = "4342431";

	public RectTransform TansinPict;
	public RectTransform TyousinPict;

	public static int BlueBallNageta;

	/// <summary>
	/// Dial indices run from 0 to 11, and each x field holds the matching picture offset, so index
	/// n sits at -435 times n.
	/// </summary>
	public static int TansinNo;
	public static int Tansinx;
	public static int TyousinNo;
	public static int Tyousinx;

	public static int UdedokeiAniOwaru;

	public static int SaigoNoTokeiOwaru;

	/// <summary>
	/// Static read accessors for the progress flags, so callers need no instance.
	/// </summary>
	public static int GetSanBlackOwaru()
	{
		return SanBlackOwaru;
	}
	public static int GetSanWhiteOwaru()
	{
		return SanWhiteOwaru;
	}
	public static int GetBlueBallNageta()
	{
		return BlueBallNageta;
	}
	public static int GetUdedokeiAniOwaru()
	{
		return UdedokeiAniOwaru;
	}
	public static int GetSaigoNoTokeiOwaru()
	{
		return SaigoNoTokeiOwaru;
	}

	public void BlueInButton()
	{
		BlueAnten.SetActive (true);
		// Once the white puzzle is solved, the entry view shows BlueObject05 instead of 01.
		if (SanWhiteOwaru == 0) {
			BlueObject01.SetActive (true);
		} else {
			BlueObject05.SetActive (true);
		}
		BlueDownButton.SetActive (true);
		BlueBasho = 1;
		Debug.Log ("BlueBasho----" + BlueBasho);
	}
	public void SankakuPaneruUp01()
	{
		BlueAnten02.SetActive (true);
		BlueObject02.SetActive (true);
		BlueBasho = 2;
	}
	public void SankakuPaneruUp02()
	{
		BlueAnten02.SetActive (true);
		if (SanBlackOwaru == 0) {
			BlueObject03.SetActive (true);
		} else {
			BlueObject04.SetActive (true);
		}
		BlueBasho = 3;
	}
	public void TokeiPaneUp()
	{
		BlueAnten02.SetActive (true);
		BlueObject07.SetActive (true);
		// DentiHairu 1 plays the cover sequence with BlueObject01, and 0 shows BlueObject09; any
		// other value shows neither.
		if (ItemsScript.DentiHairu == 1) {
			BlueCaver.SetActive (true);
			BlueObject01.SetActive (true);
		}
		if (ItemsScript.DentiHairu == 0) {
			BlueObject09.SetActive (true);
		}
		BlueBasho = 4;
	}
	public void DandanUp()
	{
		BlueAnten02.SetActive (true);
		// BlueBallNageta is never set in this class; here it only chooses which Dandan view
		// appears.
		if (BlueBallNageta == 1) {
			BlueDandanAni.SetActive (true);
		} else {
			BlueObject06.SetActive (true);
		}
		BlueBasho = 5;
	}
	public void TaneDentiUp()
	{
		BlueAnten02.SetActive (true);
		BlueObject08.SetActive (true);
		BlueBasho = 6;
	}

	/// <summary>
	/// The checks run in ascending order, and every branch moves BlueBasho to a lower level that
	/// has already been tested, so one press closes exactly one level; reordering them would let a
	/// single press fall through several levels.
	/// </summary>
	public void BlueBackButton()
	{
		if (BlueBasho == 1) {
			BlueAnten.SetActive (true);
			BlueObject01.SetActive (false);
			BlueObject05.SetActive (false);
			BlueDownButton.SetActive (false);
			BlueBasho = 0;
			Debug.Log ("BlueBasho----" + BlueBasho);
		}
		if (BlueBasho == 2) {
			BlueAnten02.SetActive (true);
			BlueObject02.SetActive (false);
			BlueBasho = 1;
		}
		if (BlueBasho == 3) {
			BlueAnten02.SetActive (true);
			BlueObject03.SetActive (false);
			BlueObject04.SetActive (false);
			// Leaving the triangle panel discards partial input, so the next attempt starts fresh.
			SankakuBlack = string.Empty;
			SankakuWhite = string.Empty;
			BlueBasho = 2;
		}
		if (BlueBasho == 4) {
			BlueAnten02.SetActive (true);
			BlueObject07.SetActive (false);
			HariObject.SetActive (false);
			BlueTokeiLight.SetActive (false);
			BlueUdeDokeiPict.SetActive (false);
			BlueObject09.SetActive (false);
			BlueBasho = 1;
		}
		if (BlueBasho == 5) {
			BlueAnten02.SetActive (true);
			BlueObject06.SetActive (false);
			BlueDandanAni.SetActive (false);
			BlueBasho = 1;
		}
		if (BlueBasho == 6) {
			BlueAnten02.SetActive (true);
			BlueObject08.SetActive (false);
			BlueBasho = 1;
		}
	}
	public void SankakuBlack01()
	{
		SankakuBlack = SankakuBlack + "1";
		Debug.Log ("SankakuBlack----" + SankakuBlack);
	}
	public void SankakuBlack02()
	{
		SankakuBlack = SankakuBlack + "2";
		Debug.Log ("SankakuBlack----" + SankakuBlack);

		// Only the press of 2 checks the black answer, because the answer ends in 2. For example,
		// input 31124212 ends in 124212 and matches. The check also needs YellowScript.YSuujiOwaru
		// to be 1.
		if (SankakuBlack.Length >= 6) {
			if (YellowScript.YSuujiOwaru == 1) {
				if (SankakuBlack.Substring (SankakuBlack.Length - 6, 6) == SankakuBlackAnser) {
					BlueCaver.SetActive (true);
					BlueObject01.SetActive (true);
					SanBlackOwaru = 1;
					PlayerPrefs.SetInt ("SanBlackOwaruSave", SanBlackOwaru);
					PlayerPrefs.Save ();
				}
			}
		}
	}
	public void SankakuBlack03()
	{
		SankakuBlack = SankakuBlack + "3";
		Debug.Log ("SankakuBlack----" + SankakuBlack);
	}
	public void SankakuBlack04()
	{
		SankakuBlack = SankakuBlack + "4";
		Debug.Log ("SankakuBlack----" + SankakuBlack);
	}

	public void SankakuWhite01()
	{
		SankakuWhite = SankakuWhite + "1";
		Debug.Log ("SankakuWhite----" + SankakuWhite);
		// The white answer ends in 1, so only this handler checks it; it needs seven characters
		// and the black puzzle solved first. Success also closes panels 02 to 04 and returns
		// BlueBasho to 1.
		if (SankakuWhite.Length >= 7) {
			if (SanBlackOwaru == 1) {
				if (SankakuWhite.Substring (SankakuWhite.Length - 7, 7) == SankakuWhiteAnser) {
					BlueCaver.SetActive (true);
					BlueObject01.SetActive (true);
					BlueObject02.SetActive (false);
					BlueObject03.SetActive (false);
					BlueObject04.SetActive (false);
					SanWhiteOwaru = 1;
					PlayerPrefs.SetInt ("SanWhiteOwaruSave", SanWhiteOwaru);
					PlayerPrefs.Save ();
					BlueBasho = 1;
				}
			}
		}
	}
	public void SankakuWhite02()
	{
		SankakuWhite = SankakuWhite + "2";
		Debug.Log ("SankakuWhite----" + SankakuWhite);
	}
	public void SankakuWhite03()
	{
		SankakuWhite = SankakuWhite + "3";
		Debug.Log ("SankakuWhite----" + SankakuWhite);
	}
	public void SankakuWhite04()
	{
		SankakuWhite = SankakuWhite + "4";
		Debug.Log ("SankakuWhite----" + SankakuWhite);
	}
	public void SankakuAniFalse()
	{
		BlueObject02.SetActive (true);
		BlueObject01.SetActive (false);
		BlueCaver.SetActive (false);
	}
	public void TansinClick()
	{
		// The dial turns only when RedTokeiToru is nonzero and DentiHairu is 1. Each step moves
		// the picture 435 to the left, so three clicks give index 3 and x -1305; at 11 the next
		// click wraps both back to 0. An index above 11 would match neither branch.
		if (ItemsScript.RedTokeiToru != 0) {
			if (ItemsScript.DentiHairu == 1) {
				if (TansinNo == 11) {
					TansinNo = 0;
					Tansinx = 0;
					TansinPict.localPosition = new Vector2 (Tansinx, 0);
				} else if (TansinNo <= 10) {
					TansinNo++;
					Tansinx = Tansinx - 435;
					TansinPict.localPosition = new Vector2 (Tansinx, 0);
				}
			}
		}
		Debug.Log ("Tansinx----" + Tansinx);
	}
	/// <summary>
	/// Uses the same stepping and wrap as TansinClick, for the second dial.
	/// </summary>
	public void TyousinClick()
	{
		if (ItemsScript.RedTokeiToru != 0) {
			if (ItemsScript.DentiHairu == 1) {
				if (TyousinNo == 11) {
					TyousinNo = 0;
					Tyousinx = 0;
					TyousinPict.localPosition = new Vector2 (Tyousinx, 0);
				} else if (TyousinNo <= 10) {
					TyousinNo++;
					Tyousinx = Tyousinx - 435;
					TyousinPict.localPosition = new Vector2 (Tyousinx, 0);
				}
			}
		}
		Debug.Log ("Tyousinx----" + Tyousinx);
	}
	public void TokeiLightOn()
	{
		BlueTokeiLight.SetActive (true);
		HariObject.SetActive (true);
	}
	public void TokeiAniFalse()
	{
		BlueCaver.SetActive (false);
		BlueObject01.SetActive (false);
		BlueObject02.SetActive (true);
	}
	public void UdeTokeiClick()
	{
		// This is stricter than the dials: it requires RedTokeiToru to be exactly 2, and the
		// UdedokeiAniOwaru guard makes the cover sequence play and save only once.
		if (ItemsScript.RedTokeiToru == 2) {
			if (ItemsScript.DentiHairu == 1) {
				if (UdedokeiAniOwaru == 0) {
					BlueCaver.SetActive (true);
					BlueObject01.SetActive (true);
					UdedokeiAniOwaru = 1;
					PlayerPrefs.SetInt ("UdedokeiAniOwaruSave", UdedokeiAniOwaru);
					PlayerPrefs.Save ();
				}
			}
		}
	}
	public void BlueTokeiOkClick()
	{
		if (ItemsScript.RedTokeiToru != 0) {
			if (ItemsScript.DentiHairu == 1) {
				// The dials must read 7 and 9; on a match the banner is hidden, the cover is shown
				// and the completion is saved.
				if (TansinNo == 7) {
					if (TyousinNo == 9) {
						AdmobScript.ADNo = 0;
						AdmobScript.bannerView.Hide ();
						BlueAnten.SetActive (true);
						BlueCaver.SetActive (true);
						SaigoNoTokeiOwaru = 1;
						PlayerPrefs.SetInt ("SaigoNoTokeiOwaruSave", SaigoNoTokeiOwaru);
						PlayerPrefs.Save ();
					}
				}
			}
		}
		Debug.Log ("BlueTokeiOk----");
	}
	public void ToEndScene()
	{
			SceneManager.LoadScene ("EndScene");
	}
}
