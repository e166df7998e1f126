/*
 * Does the Unity player's part: loads a scene, gives each script and each of its public objects a
 * named blank GameObject, calls Start, and delivers presses and the Android back key. After each
 * command it runs what Invoke queued and loads the scene that SceneManager asked for.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Player
{
	static readonly Dictionary<string, Type[]> Scenes = new Dictionary<string, Type[]>
	{
		{ "mainScene", new[] { typeof(MainScript), typeof(RedScript), typeof(BlueScript), typeof(YellowScript), typeof(GreenScript),
			typeof(QuitingScript), typeof(SaveLoadScript), typeof(AdmobScript), typeof(ItemsScript), typeof(MenuScript) } },
		{ "EndScene", new[] { typeof(EndingScript) } },
	};

	const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

	public string Scene;
	public Dictionary<string, MonoBehaviour> Scripts;
	public bool Quit;

	public Player()
	{
		Application.platform = RuntimePlatform.Android;
		Application.quitting += () => Quit = true;
		LoadScene("mainScene");
	}

	public void LoadScene(string scene)
	{
		Scene = scene;
		Scripts = new Dictionary<string, MonoBehaviour>();
		foreach (Type type in Scenes[scene])
		{
			MonoBehaviour script = (MonoBehaviour)new GameObject(type.Name).AddComponent(type);
			foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				if (field.FieldType == typeof(GameObject))
					field.SetValue(script, new GameObject(field.Name));
				else if (field.FieldType == typeof(RectTransform))
					field.SetValue(script, new GameObject(field.Name).AddComponent<RectTransform>());
				else if (field.FieldType == typeof(List<AudioClip>))
					((List<AudioClip>)field.GetValue(script)).Add(new AudioClip { name = field.Name });
			}
			Scripts[type.Name] = script;
		}
		foreach (MonoBehaviour script in Scripts.Values)
			Call(script, "Start");
	}

	// "Escape" is the back key for one frame; "Script.Method" presses that button.
	public void Press(string command)
	{
		if (command == "Escape")
			Input.keyDown = KeyCode.Escape;
		foreach (MonoBehaviour script in Scripts.Values)
			Call(script, "Update");
		Input.keyDown = KeyCode.None;
		if (command != "Escape")
		{
			string[] parts = command.Split('.');
			MonoBehaviour script = null;
			MethodInfo method = null;
			if (parts.Length == 2 && Scripts.TryGetValue(parts[0], out script))
				method = script.GetType().GetMethod(parts[1], BindingFlags.Instance | BindingFlags.Public, Type.EmptyTypes);
			if (method == null)
				Console.WriteLine(Scene + " has no " + command);
			else
				method.Invoke(script, null);
		}
		MonoBehaviour.RunInvoked();
		if (SceneManager.requested != null)
		{
			LoadScene(SceneManager.requested);
			SceneManager.requested = null;
		}
	}

	static void Call(MonoBehaviour script, string name)
	{
		MethodInfo method = script.GetType().GetMethod(name, AnyInstance, Type.EmptyTypes);
		if (method != null)
			method.Invoke(script, null);
	}
}
