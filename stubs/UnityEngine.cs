// Stand-in for the Unity engine: only the members the game scripts call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		List<MonoBehaviour> scripts = new();
		public bool activeSelf { get; private set; } = true;
		/// <summary>
		/// Only OnEnable runs here; Unity also calls Awake before it, and Start before the first
		/// frame update.
		/// </summary>
		public T AddComponent<T>() where T : MonoBehaviour, new() { var s = new T { gameObject = this }; scripts.Add(s); MonoBehaviour.scene.Add(s); s.Call("OnEnable"); return s; }
		/// <summary>
		/// SetActive(false) calls no OnDisable here, unlike Unity.
		/// </summary>
		public void SetActive(bool value) { var was = activeSelf; activeSelf = value; if (value && !was) scripts.ForEach(s => s.Call("OnEnable")); }
	}

	public class MonoBehaviour
	{
		internal static List<MonoBehaviour> scene = new();
		public GameObject gameObject { get; internal set; }
		internal void Call(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		public void Invoke(string methodName, float time) => Time.due.Add((Time.now + time, () => Call(methodName)));
		public static T FindObjectOfType<T>() where T : MonoBehaviour => scene.OfType<T>().FirstOrDefault(s => s.gameObject.activeSelf);
	}

	public static class Time
	{
		public static float timeScale = 1;
		internal static float now;
		internal static List<(float at, Action run)> due = new();
		public static void Advance(float seconds) { now += seconds * timeScale; foreach (var d in due.Where(d => d.at <= now).ToList()) { due.Remove(d); d.run(); } }
	}

	public static class AudioListener { public static float volume = 1; }

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
		public static void LogError(object message) => Console.Error.WriteLine(message);
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new();
		public static int GetInt(string key) => ints.GetValueOrDefault(key);
		public static void SetInt(string key, int value) => ints[key] = value;
	}
}
