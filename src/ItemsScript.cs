/*
 * Keeps each item flag as a public static that survives scene loads, with getters returning the
 * field unchanged; flags hold small codes, not just 0 and 1.
 */
using UnityEngine;

public class ItemsScript : MonoBehaviour
{
	// 持ち物のフラグ（各部屋のスクリプトが読み書きし、QuitingScriptがセーブ）
	public static int GreenBallToru;
	public static int GreenKaraToru;
	public static int GreenLightToru;
	public static int GreenLightToruOn;
	public static int GreenCubeIn;
	public static int RedKaraSet;
	/// <summary>
	/// Set to 4 when the yellow dial is solved; a restored 4 stays 4.
	/// </summary>
	public static int RedBottleToru;
	public static int RedKARATEOwari;
	public static int LightNageOwaru;
	public static int RedTokeiToru;
	public static int RedAnaMiru;
	public static int YellowCubeToru;
	/// <summary>
	/// Goes from 2 to 4 when GreenCubeIreru puts it into the green cube.
	/// </summary>
	public static int YellowCubeToru02;
	public static int DentiToru;
	public static int DentiHairu;
	/// <summary>
	/// Picks which crack object GreenUekiUra02 shows: 4 shows GreenHibi04 and hides GreenHibi00.
	/// </summary>
	public static int GreenHibi;

	public static int GetGreenBallToru()
	{
		return GreenBallToru;
	}
	public static int GetGreenKaraToru()
	{
		return GreenKaraToru;
	}
	public static int GetGreenLightToru()
	{
		return GreenLightToru;
	}
	public static int GetGreenLightToruOn()
	{
		return GreenLightToruOn;
	}
	public static int GetGreenCubeIn()
	{
		return GreenCubeIn;
	}
	public static int GetRedKaraSet()
	{
		return RedKaraSet;
	}
	public static int GetRedBottleToru()
	{
		return RedBottleToru;
	}
	public static int GetRedKARATEOwari()
	{
		return RedKARATEOwari;
	}
	public static int GetLightNageOwaru()
	{
		return LightNageOwaru;
	}
	public static int GetRedTokeiToru()
	{
		return RedTokeiToru;
	}
	public static int GetRedAnaMiru()
	{
		return RedAnaMiru;
	}
	public static int GetYellowCubeToru()
	{
		return YellowCubeToru;
	}
	public static int GetYellowCubeToru02()
	{
		return YellowCubeToru02;
	}
	public static int GetDentiToru()
	{
		return DentiToru;
	}
	public static int GetDentiHairu()
	{
		return DentiHairu;
	}
	public static int GetGreenHibi()
	{
		return GreenHibi;
	}
}
