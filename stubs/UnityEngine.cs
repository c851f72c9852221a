// Stand-in for the Unity engine: only the members that src/ and example/ call.
global using Rect = System.Drawing.RectangleF;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
	static List<GameObject> made = [];
	List<Component> components = [];
	public string tag;
	public GameObject() => made.Add(this);
	// The latest, so each scene finds its own.
	public static GameObject FindGameObjectWithTag(string tag) => made.FindLast(g => g.tag == tag);
	public T AddComponent<T>() where T : Component, new() { T component = new() { gameObject = this }; components.Add(component); return component; }
	public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);
	/// <summary>
	/// A name no component has is skipped silently; Unity by default logs a missing-receiver error.
	/// </summary>
	public void SendMessage(string methodName, object value = null)
	{
		foreach (var component in components)
			component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, value == null ? null : [value]);
	}
}

public class Component { public GameObject gameObject; public AudioSource audio => gameObject.GetComponent<AudioSource>(); }
public class Behaviour : Component { public bool enabled = true; }
/// <summary>
/// Runs the routine only to its first yield; Unity resumes it later.
/// </summary>
public class MonoBehaviour : Behaviour { public static void print(object message) => Console.WriteLine(message); public void StartCoroutine(System.Collections.IEnumerator routine) => routine.MoveNext(); }
public class Collider : Component { public bool enabled = true; }
public class BoxCollider : Collider { }
public class SphereCollider : Collider { }
public class AudioSource : Behaviour { public void PlayOneShot(AudioClip clip, float volumeScale) => Console.WriteLine("Click played"); }
public class Texture { }
public class AudioClip { }
public class GUIStyle { }
public class GUISkin { public GUIStyle[] customStyles; }
public record WaitForSeconds(float seconds);
public enum AndroidActivityIndicatorStyle { Large }
public static class Screen { public static int width, height; }
public static class Handheld { public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style) { } public static void StartActivityIndicator() { } }

public static class GUI
{
	public static GUISkin skin;
	// The click point, from the top left.
	public static (float x, float y) click;
	public static void DrawTexture(Rect position, Texture image) { }
	/// <summary>
	/// True on every call while the click lies inside position, unlike Unity, which reports only
	/// the click's own event.
	/// </summary>
	public static bool Button(Rect position, string text, GUIStyle style) => position.Contains(click.x, click.y);
}

public static class PlayerPrefs
{
	static Dictionary<string, string> values = [];
	public static string GetString(string key) => values.GetValueOrDefault(key, "");
	public static void SetString(string key, string value) => values[key] = value;
	public static void Save() { }
}

public static class Application { public static int loadedLevel; public static void LoadLevel(int index) => Console.WriteLine("Loaded level " + (loadedLevel = index)); }
