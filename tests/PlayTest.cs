// Each test starts from no saved prefs and the scripts' statics at their first values, then
// plays mainScene through the host, as the program does.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class PlayTest
{
	protected Player player;

	protected PlayTest()
	{
		PlayerPrefs.DeleteAll();
		PlayerPrefs.Save();
		ResetStatics();
		player = new Player();
	}

	// The statics' first values, read before any test changes them.
	static readonly Dictionary<FieldInfo, object> FirstValues = new Dictionary<FieldInfo, object>();

	static PlayTest()
	{
		foreach (Type type in typeof(MainScript).Assembly.GetTypes())
			if (type.IsSubclassOf(typeof(MonoBehaviour)) && type.Namespace == null)
				foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
					FirstValues[field] = field.GetValue(null);
	}

	protected static void ResetStatics()
	{
		foreach (KeyValuePair<FieldInfo, object> first in FirstValues)
			first.Key.SetValue(null, first.Value);
	}

	// Presses each of the space-separated handlers of one script.
	protected void Press(string script, string handlers)
	{
		foreach (string handler in handlers.Split(' '))
			player.Press(script + "." + handler);
	}

	protected void Press(string script, string handler, int times)
	{
		for (int i = 0; i < times; i++)
			player.Press(script + "." + handler);
	}

	protected T Script<T>() where T : MonoBehaviour
	{
		return (T)player.Scripts[typeof(T).Name];
	}

	protected static void At(float x, float y, RectTransform rect)
	{
		Assert.Equal(new Vector2(x, y), rect.localPosition);
	}
}
