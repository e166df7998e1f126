/*
 * Drives the green area's panels and two puzzles, sharing progress through static fields with
 * YellowScript, ItemsScript and EndingScript. GreenBasho tracks the open panel from 0 to 6: the Up
 * methods raise it and GreenBackButton lowers it one step. Four number wheels step pictures
 * sideways, and SeikaiKaiten checks them together with YellowScript flags before recording the
 * result. GreenCubeIreru moves the yellow cube into the device and saves both item flags, and
 * sound plays through an AudioSource added in Start.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class GreenScript : MonoBehaviour
{
	/// <summary>
	/// Panel level: 1 is the main view and 2 to 6 are sub-panels; from 4 and 5, Back steps to the
	/// parent panel rather than to 1.
	/// </summary>
	public static int GreenBasho = 0;

	public GameObject GreenObject01;
	public GameObject GreenObject02;
	public GameObject GreenKaiten01;
	public GameObject GreenUeki01;
	public GameObject GreenUeki02;
	public GameObject GreenUeki03;
	public GameObject GreenUeki04;
	public GameObject GreenBall;
	public GameObject GreenKara01;
	public GameObject GreenKara02;
	public GameObject GreenCubeSouti;
	public GameObject GreenCubeBallSoutiAru;
	public GameObject GreenHibi00;
	public GameObject GreenHibi01;
	public GameObject GreenHibi02;
	public GameObject GreenHibi03;
	public GameObject GreenHibi04;
	public GameObject GreenSairium;
	public GameObject GreenAnten;
	public GameObject GreenAnten02;
	public GameObject GreenDownButton;
	public GameObject GreenCaver;

	public RectTransform SuujiPict01;
	public RectTransform SuujiPict02;
	public RectTransform SuujiPict03;
	public RectTransform SuujiPict04;
	public RectTransform GreenItemBox;

	/// <summary>
	/// Wheel digits run from 0 to 9, and each x field holds the picture offset, which is -150 times
	/// the digit.
	/// </summary>
	public static int Suuji01;
	public static int Suuji02;
	public static int Suuji03;
	public static int Suuji04;
	public static int Suuji01x;
	public static int Suuji02x;
	public static int Suuji03x;
	public static int Suuji04x;

	private AudioSource audioSource;
	public List<AudioClip> audioClip = new List<AudioClip>();

	// Use this for initialization
	void Start ()
	{
		// The AudioSource is created at runtime, so MawasuOto must not run before Start.
		audioSource = gameObject.AddComponent<AudioSource>();
	}

	public void GreenInButton()
	{
		GreenAnten.SetActive (true);
		GreenObject01.SetActive (true);
		GreenDownButton.SetActive (true);
		GreenBasho = 1;
	}
	public void GreenSoutiUp()
	{
		GreenAnten02.SetActive (true);
		GreenKaiten01.SetActive (true);
		GreenBasho = 2;
	}
	public void GreenUekiUp()
	{
		GreenAnten02.SetActive (true);
		// Items already picked up stay hidden when the panel reopens.
		if (ItemsScript.GreenBallToru == 0) {
			GreenBall.SetActive (true);
		}
		GreenUeki01.SetActive (true);
		GreenBasho = 3;
	}
	public void GreenUekiUra01()
	{
		GreenAnten02.SetActive (true);
		if (ItemsScript.GreenKaraToru == 0) {
			GreenKara01.SetActive (true);
		}
		GreenUeki02.SetActive (true);
		GreenBasho = 4;
	}
	public void GreenUekiUra02()
	{
		GreenUeki03.SetActive (true);
		GreenAnten02.SetActive (true);
		if (ItemsScript.GreenKaraToru == 0) {
			GreenKara02.SetActive (true);
		}

		// GreenHibi selects one of five crack pictures, 0 to 4; the light item can appear only at
		// 4, and only if it has not yet been taken.
		if (ItemsScript.GreenHibi == 0) {
			GreenHibi00.SetActive (true);
		}
		if (ItemsScript.GreenHibi == 1) {
			GreenHibi01.SetActive (true);
		}
		if (ItemsScript.GreenHibi == 2) {
			GreenHibi02.SetActive (true);
		}
		if (ItemsScript.GreenHibi == 3) {
			GreenHibi03.SetActive (true);
		}
		if (ItemsScript.GreenHibi == 4) {
			GreenHibi04.SetActive (true);
			if (ItemsScript.GreenLightToru == 0) {
				GreenSairium.SetActive (true);
			}
		}
		GreenBasho = 5;
		Debug.Log ("ItemsScript.GreenHibi+++++" + ItemsScript.GreenHibi);
	}

	public void GreenCubeSoutiUp()
	{
		GreenAnten02.SetActive (true);
		// GreenCubeBallSoutiAru shows only while the cube is inserted and YellowCubeToru02 is 0;
		// otherwise GreenCubeSouti shows.
		if (ItemsScript.GreenCubeIn == 1) {
			if (ItemsScript.YellowCubeToru02 == 0) {
				GreenCubeBallSoutiAru.SetActive (true);
			} else {
				GreenCubeSouti.SetActive (true);
			}
		} else {
			GreenCubeSouti.SetActive (true);
		}
		GreenBasho = 6;
	}
	public void GreenCubeIreru()
	{
		// This works only while YellowCubeToru is 2. It then sets GreenCubeIn to 1 and
		// YellowCubeToru to 4, so a second call does nothing, and saves both before one Save call.
		// The item box is moved back to the origin.
		if (ItemsScript.YellowCubeToru == 2) {
			GreenCaver.SetActive (true);
			GreenObject01.SetActive (true);
			GreenObject02.SetActive (false);
			ItemsScript.GreenCubeIn = 1;
			PlayerPrefs.SetInt ("GreenCubeInSave", ItemsScript.GreenCubeIn);
			GreenItemBox.localPosition = new Vector2 (0, 0);
			ItemsScript.YellowCubeToru = 4;
			PlayerPrefs.SetInt ("YellowCubeToruSave", ItemsScript.YellowCubeToru);
			PlayerPrefs.Save ();
		}
	}
	public void GreenCubeIreruAniFalse()
	{
		GreenCaver.SetActive (false);
		GreenObject01.SetActive (false);
		GreenObject02.SetActive (true);
	}

	/// <summary>
	/// The ascending checks each move GreenBasho lower, so one call closes exactly one level.
	/// </summary>
	public void GreenBackButton()
	{
		if (GreenBasho == 1) {
			GreenAnten.SetActive (true);
			GreenObject01.SetActive (false);
			GreenDownButton.SetActive (false);
			GreenBasho = 0;
		}
		if (GreenBasho == 2) {
			GreenAnten02.SetActive (true);
			GreenKaiten01.SetActive (false);
			GreenBasho = 1;
		}
		if (GreenBasho == 3) {
			GreenAnten02.SetActive (true);
			GreenBall.SetActive (false);
			GreenUeki01.SetActive (false);
			GreenBasho = 1;
		}
		if (GreenBasho == 4) {
			GreenAnten02.SetActive (true);
			GreenKara01.SetActive (false);
			GreenUeki02.SetActive (false);
			GreenBasho = 3;
		}
		if (GreenBasho == 5) {
			GreenAnten02.SetActive (true);
			// Kara02 and the light are hidden only while not yet taken, mirroring how
			// GreenUekiUra02 showed them.
			if (ItemsScript.GreenKaraToru == 0) {
				GreenKara02.SetActive (false);
			}
			GreenUeki03.SetActive (false);
			GreenHibi00.SetActive (false);
			GreenHibi01.SetActive (false);
			GreenHibi02.SetActive (false);
			GreenHibi03.SetActive (false);
			GreenHibi04.SetActive (false);
			if (ItemsScript.GreenLightToru == 0) {
				GreenSairium.SetActive (false);
			}
			GreenBasho = 4;
		}
		if (GreenBasho == 6) {
			GreenAnten02.SetActive (true);
			GreenCubeBallSoutiAru.SetActive (false);
			GreenCubeSouti.SetActive (false);
			GreenBasho = 1;
		}
	}

	/// <summary>
	/// Each click steps the wheel by one digit and 150 units to the left; for example, from 8 at
	/// -1200 it goes to 9 at -1350, and from 9 it wraps to 0 at 0.
	/// </summary>
	public void SuujiUgoku01()
	{
		if (Suuji01 == 9) {
			Suuji01 = 0;
			Suuji01x = 0;
			SuujiPict01.localPosition = new Vector2 (Suuji01x, 0);
		} else if (Suuji01 <= 8) {
			Suuji01++;
			Suuji01x = Suuji01x - 150;
			SuujiPict01.localPosition = new Vector2 (Suuji01x, 0);
		}
		Debug.Log ("Suuji01++++" + Suuji01);
	}
	public void SuujiUgoku02()
	{
		if (Suuji02 == 9) {
			Suuji02 = 0;
			Suuji02x = 0;
			SuujiPict02.localPosition = new Vector2 (Suuji02x, 0);
		} else if (Suuji02 <= 8) {
			Suuji02++;
			Suuji02x = Suuji02x - 150;
			SuujiPict02.localPosition = new Vector2 (Suuji02x, 0);
		}
		Debug.Log ("Suuji02+++++" + Suuji02);
	}
	public void SuujiUgoku03()
	{
		if (Suuji03 == 9) {
			Suuji03 = 0;
			Suuji03x = 0;
			SuujiPict03.localPosition = new Vector2 (Suuji03x, 0);
		} else if (Suuji03 <= 8) {
			Suuji03++;
			Suuji03x = Suuji03x - 150;
			SuujiPict03.localPosition = new Vector2 (Suuji03x, 0);
		}
		Debug.Log ("Suuji03+++++" + Suuji03);
	}
	public void SuujiUgoku04()
	{
		if (Suuji04 == 9) {
			Suuji04 = 0;
			Suuji04x = 0;
			SuujiPict04.localPosition = new Vector2 (Suuji04x, 0);
		} else if (Suuji04 <= 8) {
			Suuji04++;
			Suuji04x = Suuji04x - 150;
			SuujiPict04.localPosition = new Vector2 (Suuji04x, 0);
		}
		Debug.Log ("Suuji04+++++" + Suuji04);
	}

	/// <summary>
	/// Success needs TemaeL and TemaeR both at 1, YellowZureru not yet 3, and the wheels reading 3,
	/// 5, 8, 2; it then shows GreenObject01 and saves YellowZureru as 3. Every other path shows
	/// GreenObject02 instead, so once the puzzle is solved, later checks take that path.
	/// </summary>
	public void SeikaiKaiten()
	{
		if (YellowScript.TemaeL == 1) {
			if (YellowScript.TemaeR == 1) {
				if (YellowScript.YellowZureru != 3) {
					if (Suuji01 == 3) {
						if (Suuji02 == 5) {
							if (Suuji03 == 8) {
								if (Suuji04 == 2) {
									GreenCaver.SetActive (true);
									GreenObject01.SetActive (true);
									YellowScript.YellowZureru = 3;
									PlayerPrefs.SetInt ("YellowZureruSave",YellowScript.YellowZureru);
									PlayerPrefs.Save ();
								}else
								{
									GreenCaver.SetActive (true);
									GreenObject02.SetActive (true);
								}
							}else
							{
								GreenCaver.SetActive (true);
								GreenObject02.SetActive (true);
							}
						}else
						{
							GreenCaver.SetActive (true);
							GreenObject02.SetActive (true);
						}
					}else
					{
						GreenCaver.SetActive (true);
						GreenObject02.SetActive (true);
					}
				}else
				{
					GreenCaver.SetActive (true);
					GreenObject02.SetActive (true);
				}
			}else
			{
				GreenCaver.SetActive (true);
				GreenObject02.SetActive (true);
			}
		}else
		{
			GreenCaver.SetActive (true);
			GreenObject02.SetActive (true);
		}
	}
	public void KaitenAniFalse()
	{
		GreenCaver.SetActive (false);
		GreenObject01.SetActive (false);
	}

	/// <summary>
	/// Plays the first clip in audioClip, which must hold at least one entry.
	/// </summary>
	public void MawasuOto()
	{
		audioSource.PlayOneShot(audioClip[0]);
	}
}
