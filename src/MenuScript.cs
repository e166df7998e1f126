/*
 * Only holds the shared static menu number; the class has no behaviour.
 */
using UnityEngine;

public class MenuScript : MonoBehaviour
{
	// メニューの番号（QuitingScriptとEndingScriptが０に戻す）
	public static int MenuNo;
}
