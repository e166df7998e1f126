/*
 * Drives movement between four colored rooms arranged in a ring, and the opening and closing of
 * each room's door. The current room and door state live in the shared static Basho. RightButton
 * and LeftButton turn on the cover object, start the transition object for the move, hide the
 * current room's door objects and set Basho to the next room's closed value; CaverFalse later
 * hides the cover again. DoorsOpen and DoorsClose swap a room's closed and open objects, moving
 * Basho between its one-digit and two-digit forms. The ShortCat methods are shortcuts that write
 * straight into other scripts' static flags and PlayerPrefs.
 */
using UnityEngine;


public class MainScript : MonoBehaviour
{
	// 現在の場所【１：レッド１面
	// 　　　　　　　１１：レッド１面Open
	// 　　　　　　　２：ブルー１面
	// 　　　　　　　２１：ブルー１面Open
	// 　　　　　　　３：イエロー１面
	// 　　　　　　　３１：イエロー１面Open
	// 　　　　　　　４：グリーン１面
	// 　　　　　　　４１：グリーン１面Open】
	public static int Basho = 1;

    /// <summary>
    /// Turned on by RightButton, LeftButton and ShortCat00, and turned off by CaverFalse and
    /// ShortCat01.
    /// </summary>
    public GameObject CaverObject;
    public GameObject RedCloseObject;
    public GameObject BlueCloseObject;
    public GameObject YellowCloseObject;
    public GameObject GreenCloseObject;
    public GameObject RedOpenObject;
    public GameObject BlueOpenObject;
    public GameObject GreenOpenObject;
    public GameObject YellowOpenObject01;
    public GameObject YellowOpenObject02;
    public GameObject YellowOpenObject03;

    public GameObject CloseObject;
    public GameObject OpenObject;

    public GameObject Anten01;
    public GameObject Anime01Object;

    /// <summary>
    /// One object per move direction; this class only ever activates these and never deactivates
    /// them.
    /// </summary>
    public GameObject RedToBlueObject;
    public GameObject RedToGreenObject;
    public GameObject BlueToYellowObject;
    public GameObject BlueToRedObject;
    public GameObject YellowToGreenObject;
    public GameObject YellowToBlueObject;
    public GameObject GreenToRedObject;
    public GameObject GreenToYellowObject;

    /// <summary>
    /// Moves one room clockwise, Red → Blue → Yellow → Green → Red, so the door always starts
    /// closed in the new room; e.g. Basho 31 (yellow, open) becomes 4 (green, closed). A Basho
    /// outside the eight listed values changes nothing here, but the cover still turns on.
    /// </summary>
    public void RightButton()
    {
        CaverObject.SetActive(true);

        // YellowZureru records the last direction (1 right, 2 left) for DoorsOpen's yellow door;
        // once it is 3, moves no longer overwrite it.
        if (YellowScript.YellowZureru != 3)
        {
            YellowScript.YellowZureru = 1;
        }
		if (Basho == 1 || Basho == 11)
		{
			RedToBlueObject.SetActive(true);
            RedCloseObject.SetActive(false);
            RedOpenObject.SetActive(false);
            Basho = 2;
		}
		else if (Basho == 2 || Basho == 21)
		{
			BlueToYellowObject.SetActive(true);
            BlueCloseObject.SetActive(false);
            BlueOpenObject.SetActive(false);
            Basho = 3;
		}
		else if (Basho == 3 || Basho == 31)
		{
			YellowToGreenObject.SetActive(true);
            YellowCloseObject.SetActive(false);
            YellowOpenObject01.SetActive(false);
            YellowOpenObject02.SetActive(false);
            YellowOpenObject03.SetActive(false);
            Basho = 4;
		}
		else if (Basho == 4 || Basho == 41)
		{
			GreenToRedObject.SetActive(true);
            GreenCloseObject.SetActive(false);
            GreenOpenObject.SetActive(false);
            Basho = 1;
		}

        Debug.Log("YellowZureru ----" + YellowScript.YellowZureru);
    }
	/// <summary>
	/// Mirror of RightButton in the other direction, Red → Green → Yellow → Blue → Red; e.g. Basho
	/// 1 or 11 becomes 4.
	/// </summary>
	public void LeftButton()
    {
        CaverObject.SetActive(true);

        if (YellowScript.YellowZureru != 3)
        {
            YellowScript.YellowZureru = 2;
        }
		if (Basho == 1 || Basho == 11)
		{
			RedToGreenObject.SetActive(true);
            RedCloseObject.SetActive(false);
            RedOpenObject.SetActive(false);
            Basho = 4;
		}
		else if (Basho == 2 || Basho == 21)
		{
			BlueToRedObject.SetActive(true);
            BlueCloseObject.SetActive(false);
            BlueOpenObject.SetActive(false);
            Basho = 1;
		}
		else if (Basho == 3 || Basho == 31)
		{
			YellowToBlueObject.SetActive(true);
            YellowCloseObject.SetActive(false);
            YellowOpenObject01.SetActive(false);
            YellowOpenObject02.SetActive(false);
            YellowOpenObject03.SetActive(false);
            Basho = 2;
		}
		else if (Basho == 4 || Basho == 41)
		{
			GreenToYellowObject.SetActive(true);
            GreenCloseObject.SetActive(false);
            GreenOpenObject.SetActive(false);
            Basho = 3;
		}

        Debug.Log("YellowZureru ----" + YellowScript.YellowZureru);
	}

    // Caverオブジェクトをfalse
    public void CaverFalse()
    {
        // Lowers the cover raised by a move, hides Anime01Object and shows CloseObject; Basho is
        // left unchanged.
        CaverObject.SetActive(false);
        Anime01Object.SetActive(false);
        CloseObject.SetActive(true);
        Debug.Log("Basho----" + Basho);
    }

    // ドアOPEN時の切り替え
	public void DoorsOpen()
	{
		// Only a closed value (1 to 4) changes. The open values 11 and 21 hit empty branches, and
		// 31 and 41 match no branch, so opening twice leaves Basho as it is.
		if (Basho == 1)
		{
            RedCloseObject.SetActive(false);
            RedOpenObject.SetActive(true);
            Basho = 11;
		}
		else if (Basho == 11)
		{
			
		}
		else if (Basho == 2)
		{
			BlueCloseObject.SetActive(false);
            BlueOpenObject.SetActive(true);
            Basho = 21;
		}
		else if (Basho == 21)
		{
			
		}
		else if (Basho == 3)
		{
            // The yellow door has three open variants chosen by YellowZureru. With any other
            // value, such as 0, the closed object stays visible, yet Basho still becomes 31.
            if (YellowScript.YellowZureru == 1)
            {
                YellowCloseObject.SetActive(false);
                YellowOpenObject01.SetActive(true);
            }
            else if (YellowScript.YellowZureru == 2)
            {
                YellowCloseObject.SetActive(false);
                YellowOpenObject02.SetActive(true);
            }
            else if (YellowScript.YellowZureru == 3)
            {
                YellowCloseObject.SetActive(false);
                YellowOpenObject03.SetActive(true);
            }
            Basho = 31;
		}
		else if (Basho == 4)
		{
			GreenCloseObject.SetActive(false);
            GreenOpenObject.SetActive(true);
            Basho = 41;
		}
        Debug.Log("Basho----" + Basho);
        
        // Admobバナー表示
        if (AdmobScript.ADNo == 0)
        {
            // ADNo 0 means the banner is hidden. The first door opening shows it and sets ADNo to
            // 1, so later openings skip Show. This check runs for every Basho, even when no door
            // opened.
            AdmobScript.ADNo = 1;
            AdmobScript.bannerView.Show();
        }
    }


	// ドアCLOSE時の切り替え
	public void DoorsClose()
	{
		// Reverses DoorsOpen: each open value returns to its closed value, e.g. 31 to 3. All three
		// yellow open variants are hidden, since which one was shown is not stored. Closed values
		// are left as they are.
		if (Basho == 11)
		{
            RedCloseObject.SetActive(true);
            RedOpenObject.SetActive(false);
            Basho = 1;
		}
		else if (Basho == 21)
		{
            BlueCloseObject.SetActive(true);
            BlueOpenObject.SetActive(false);
            Basho = 2;
		}
		else if (Basho == 31)
		{
			YellowCloseObject.SetActive(true);
            YellowOpenObject01.SetActive(false);
            YellowOpenObject02.SetActive(false);
            YellowOpenObject03.SetActive(false);
            Basho = 3;
		}
		else if (Basho == 41)
		{
			GreenCloseObject.SetActive(true);
            GreenOpenObject.SetActive(false);
            Basho = 4;
		}

        Debug.Log("Basho----" + Basho);
	}

	// Anten01をFalse
	public void Anten01False()
	{
		Anten01.SetActive(false);
	}

    // ショートカット時の処理
    public void ShortCat00()
    {
        // ShortCat01 lowers the cover one second later. Invoke finds the method by its name
        // string, so renaming ShortCat01 breaks this.
        CaverObject.SetActive(true);
        Invoke("ShortCat01", 1f);

        Debug.Log("ItemsScript.GreenBallToru----" + ItemsScript.GreenBallToru);
        // Reloads the value YesButton in QuitingScript saved. PlayerPrefs.GetInt returns 0 when
        // the key is absent, e.g. after ShortCat03 or ClearPaneYesButton deleted all keys.
        ItemsScript.GreenBallToru = PlayerPrefs.GetInt("GreenBallToruSave");
        Debug.Log("ItemsScript.GreenBallToru----" + ItemsScript.GreenBallToru);
    }

    /// <summary>
    /// Flips RedKaraSet between 0 and 1; any other value is left as is, but the cover is turned off
    /// either way.
    /// </summary>
    public void ShortCat01()
    {
        // 足跡ヶ赤い立方体と水平
        if (ItemsScript.RedKaraSet == 0)
        {
            ItemsScript.RedKaraSet = 1;
        }
        // 足跡ヶ赤い立方体と船
        else if (ItemsScript.RedKaraSet == 1)
        { 
            ItemsScript.RedKaraSet = 0;
        }
        
        CaverObject.SetActive(false);

        Debug.Log("ItemsScript.RedKaraSet----" + ItemsScript.RedKaraSet);
    }
    
    // 直接黄色の時計１３時にさせる
    public void ShortCat02()
    {
        // Yellow
        YellowScript.YellowZureru = 3;
        // Setting YellowZureru to 3 also pins it, because moves only overwrite values other than
        // 3, so DoorsOpen in the yellow room shows YellowOpenObject03.
        YellowScript.Color05Owaru = 1;
        // Yellow Cube
        ItemsScript.YellowCubeToru02 = 2;

        // Blue
        BlueScript.SanWhiteOwaru = 1;
        // Blue Cube
        ItemsScript.RedTokeiToru = 2;
        
        BlueScript.BlueBallNageta = 1;

        // Red 
        RedScript.RopeOwaru = 1;
        // Red Cube
        ItemsScript.RedTokeiToru = 0;

        ItemsScript.GreenBallToru = 2;
    }

    // PlayerPrefsを全て削除
    public void ShortCat03()
    {
        // Later GetInt reads, such as in ShortCat00, fall back to 0. The static fields in memory
        // keep their values.
        PlayerPrefs.DeleteAll();
    }
    
    // 各切り替えをON
    public void ShortCat04()
    {
        // AD
        // Admobバナー消し
        if (AdmobScript.ADNo == 1)
        {
            // Toggles the banner: ADNo 1 hides it and sets 0, and 0 shows it and sets 1. Any other
            // ADNo leaves the banner alone.
            AdmobScript.ADNo = 0;
            AdmobScript.bannerView.Hide();
        }
        // Admobバナー表示
        else if (AdmobScript.ADNo == 0)
        {
            AdmobScript.ADNo = 1;
            AdmobScript.bannerView.Show();
        }
        
        // These two flags are set on every call, whichever way the banner toggled.
        ItemsScript.RedTokeiToru = 2;

        // 電池をはずす
        ItemsScript.DentiHairu = 1;
       
        Debug.Log("広告消えたか"+AdmobScript.ADNo);
    }
}
