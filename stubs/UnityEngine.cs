// Stand-in for the Unity engine: only the members that src/ calls.
using System.Collections.Generic;

namespace UnityEngine;

public class MonoBehaviour
{
	public GameObject gameObject;
}

public class GameObject
{
	static List<GameObject> scene = new();
	List<MonoBehaviour> components = new();
	string name;
	public bool activeSelf = true;

	public GameObject(string name)
	{
		this.name = name;
		scene.Add(this);
	}

	/// <summary>
	/// Unity runs Awake on an added component; this stub only builds it.
	/// </summary>
	public T AddComponent<T>() where T : MonoBehaviour, new()
	{
		var component = new T { gameObject = this };
		components.Add(component);
		return component;
	}

	public T GetComponent<T>() => (T)(object)components.Find(c => c is T);
	public void SetActive(bool value) => activeSelf = value;
	public void SendMessage(string method) => components.ForEach(c => c.GetType().GetMethod(method)?.Invoke(c, null));
	public static GameObject Find(string name) => scene.FindLast(o => o.activeSelf && o.name == name);
}

public static class Time
{
	public static float time, timeScale = 1;
}

public static class Mathf
{
	public static float Floor(float f) => System.MathF.Floor(f);
}

public static class PlayerPrefs
{
	static Dictionary<string, int> values = new();
	public static bool HasKey(string key) => values.ContainsKey(key);
	public static int GetInt(string key) => values.GetValueOrDefault(key);
	public static void SetInt(string key, int value) => values[key] = value;
	public static void DeleteAll() => values.Clear();
}

public static class Application
{
	public static bool quitAsked;
	public static string loadedLevelName;
	public static void Quit() => quitAsked = true;
	/// <summary>
	/// Unity loads the scene; this stub only records its name.
	/// </summary>
	public static void LoadLevel(string name) => loadedLevelName = name;
}

public static class AudioListener
{
	public static bool pause;
}
