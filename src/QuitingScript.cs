/*
 * Handles leaving the game. A back key press on Android, or a call to QPanel, shows the quit
 * panel, and YesButton resets the other scripts' navigation statics, writes their progress flags
 * to PlayerPrefs and quits. ClearPanel and ClearPaneYesButton instead wipe all progress: they do
 * the same navigation reset, set every progress flag to 0 and delete all saved keys, without
 * quitting. NoBUtton only hides the quit panel. Quitting keeps progress for the next launch;
 * clearing keeps nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class QuitingScript : MonoBehaviour
{
    public GameObject QuitObject01;
    public GameObject QuitObject02;
    
    // Backスペース対応
    bool One;
    /// <summary>
    /// Runs every frame but acts only on Android, where the system back button arrives as
    /// KeyCode.Escape; a press opens the quit panel. One is set on the frame of the press and
    /// cleared on the next frame.
    /// </summary>
    void Update()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            if (One)
            {
                One = false;
            }
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                QPanel();
                One =true;
            }
        }
    }
    /// <summary>
    /// Shows the quit confirmation panel; YesButton or NoBUtton then decides what happens.
    /// </summary>
    public void QPanel()
    {
        QuitObject01.SetActive(true);
    }

    /// <summary>
    /// Basho returns to 1, the closed red room, while the other location, icon and digit fields
    /// return to 0, so play restarts from the first room. Only the flags written below are kept,
    /// under fixed key names that loading code must match exactly; e.g. GreenBallToruSave is read
    /// back in MainScript.ShortCat00.
    /// </summary>
    public void YesButton()
    {
        // ホームボタンを押した時に値を初期化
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

        // 黄色の要素をセーブ
        PlayerPrefs.SetInt("YellowZureruSave", YellowScript.GetYellowZureru());
        // Progress flags are read through getter methods. The navigation fields reset above are
        // not saved at all.
        PlayerPrefs.SetInt("Color05OwaruSave", YellowScript.GetColor05Owaru());
        PlayerPrefs.SetInt("YSuujiOwaruSave", YellowScript.GetYSuujiOwaru());
        PlayerPrefs.SetInt("TemaeRSave", YellowScript.GetTemaeR());
        PlayerPrefs.SetInt("TemaeLSave", YellowScript.GetTemaeL());

        // 赤色の要素をセーブ
        PlayerPrefs.SetInt("RedSoutiOwaruSave", RedScript.GetRedSoutiOwaru());
        PlayerPrefs.SetInt("RopeOwaruSave", RedScript.GetRopeOwaru());

        // 青色の要素をセーブ
        PlayerPrefs.SetInt("SanBlackOwaruSave", BlueScript.GetSanBlackOwaru());
        PlayerPrefs.SetInt("SanWhiteOwaruSave", BlueScript.GetSanWhiteOwaru());
        PlayerPrefs.SetInt("BlueBallNagetaSave", BlueScript.GetBlueBallNageta());
        PlayerPrefs.SetInt("UdedokeiAniOwaruSave", BlueScript.GetUdedokeiAniOwaru());
        PlayerPrefs.SetInt("SaigoNoTokeiOwaruSave", BlueScript.GetSaigoNoTokeiOwaru());

        // 緑色の要素をセーブ
        PlayerPrefs.SetInt("GreenBallToruSave", ItemsScript.GetGreenBallToru());
        PlayerPrefs.SetInt("GreenKaraToruSave", ItemsScript.GetGreenKaraToru());
        PlayerPrefs.SetInt("GreenLightToruSave", ItemsScript.GetGreenLightToru());
        PlayerPrefs.SetInt("GreenLightToruOnSave", ItemsScript.GetGreenLightToruOn());
        PlayerPrefs.SetInt("GreenCubeInSave", ItemsScript.GetGreenCubeIn());

        // 赤の立方体のセーブ
        PlayerPrefs.SetInt("RedKaraSetSave", ItemsScript.GetRedKaraSet());
        PlayerPrefs.SetInt("RedBottleToruSave", ItemsScript.GetRedBottleToru());
        PlayerPrefs.SetInt("RedKARATEOwariSave", ItemsScript.GetRedKARATEOwari());
        PlayerPrefs.SetInt("LightNageOwaruSave", ItemsScript.GetLightNageOwaru());
        PlayerPrefs.SetInt("RedTokeiToruSave", ItemsScript.GetRedTokeiToru());
        PlayerPrefs.SetInt("RedAnaMiruSave", ItemsScript.GetRedAnaMiru());

        // 青の立方体のセーブ
        PlayerPrefs.SetInt("YellowCubeToruSave", ItemsScript.GetYellowCubeToru());
        PlayerPrefs.SetInt("YellowCubeToru02Save", ItemsScript.GetYellowCubeToru02());

        // 電池のセーブ
        PlayerPrefs.SetInt("DentiToruSave", ItemsScript.GetDentiToru());
        PlayerPrefs.SetInt("DentiHairuSave", ItemsScript.GetDentiHairu());

		// ひびのセーブ
        PlayerPrefs.SetInt("GreenHibiSave", ItemsScript.GetGreenHibi());
        
        // Writes the SetInt calls to disk before Application.Quit ends the app; Application.Quit
        // has no effect in the Unity editor.
        PlayerPrefs.Save();


        Application.Quit();
    }
    /// <summary>
    /// Closes the quit panel without touching any state.
    /// </summary>
    public void NoBUtton()
    {
        QuitObject01.SetActive(false);
    }



    /// <summary>
    /// Shows the clear confirmation panel, which ClearPaneYesButton hides again.
    /// </summary>
    public void ClearPanel()
    {
        QuitObject02.SetActive(true);
    }
    /// <summary>
    /// Full reset. It hides the confirmation panel, repeats YesButton's navigation reset, then sets
    /// every progress flag to 0 instead of saving it, so the running session starts over without
    /// quitting.
    /// </summary>
    public void ClearPaneYesButton()
    {
        QuitObject02.SetActive(false);


        // ホームボタンを押した時に値を初期化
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

        // 黄色の要素を０初期化
        YellowScript.YellowZureru = 0;
        // With YellowZureru at 0, DoorsOpen shows no yellow open variant until a move sets it to 1
        // or 2.
        YellowScript.Color05Owaru = 0;
        YellowScript.YSuujiOwaru = 0;
        YellowScript.TemaeR = 0;
        YellowScript.TemaeL = 0;

        // 赤色の要素を０初期化
        RedScript.RedSoutiOwaru = 0;
        RedScript.RopeOwaru = 0;

        // 青色の要素を０初期化
        BlueScript.SanBlackOwaru = 0;
        BlueScript.SanWhiteOwaru = 0;
        BlueScript.BlueBallNageta = 0;
        BlueScript.UdedokeiAniOwaru = 0;
        BlueScript.SaigoNoTokeiOwaru = 0;

        // 緑色の要素を０初期化
        ItemsScript.GreenBallToru = 0;
        ItemsScript.GreenKaraToru = 0;
        ItemsScript.GreenLightToru = 0;
        ItemsScript.GreenLightToruOn = 0;
        ItemsScript.GreenCubeIn = 0;

        // 赤の立方体の要素を０初期化
        ItemsScript.RedKaraSet = 0;
        ItemsScript.RedBottleToru = 0;
        ItemsScript.RedKARATEOwari = 0;
        ItemsScript.LightNageOwaru = 0;
        ItemsScript.RedTokeiToru = 0;
        ItemsScript.RedAnaMiru = 0;

        // 青の立方体の要素を０初期化
        ItemsScript.YellowCubeToru = 0;
        ItemsScript.YellowCubeToru02 = 0;

        // 電池の要素を０初期化
        ItemsScript.DentiToru = 0;
        ItemsScript.DentiHairu = 0;

		// ひびの要素を０初期化
        ItemsScript.GreenHibi = 0;
        
        // クリア
        PlayerPrefs.DeleteAll();
        // DeleteAll removes every saved key and Save writes that out, so a later GetInt, such as
        // in ShortCat00, returns 0, matching the zeroed fields.
        PlayerPrefs.Save();
    }
}
