// Stand-in for the Unity engine (UnityEngine): only the members the game's scripts call. Coroutines
// run to their end at once, PlayerPrefs live in memory, and what the engine would do outside the
// game is printed as one line.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public void StartCoroutine(IEnumerator routine)
		{
			// Runs the coroutine to its end here; Unity returns at its first yield and resumes it
			// over later frames.
			try {
				while (routine.MoveNext ()) {
				}
			}
			catch (Exception e) {
				Debug.LogError (e);
			}
		}

		public void SendMessage(string methodName)
		{
			Send (methodName, new object[0]);
		}

		public void SendMessage(string methodName, object value)
		{
			Send (methodName, new object[] { value });
		}

		private void Send(string methodName, object[] args)
		{
			BindingFlags flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
			foreach (MethodInfo method in GetType ().GetMethods (flags)) {
				ParameterInfo[] parameters = method.GetParameters ();
				// An unmatched name does nothing here; Unity's default logs an error when no
				// script receives the message.
				if (method.Name != methodName || parameters.Length != args.Length) {
					continue;
				}
				try {
					for (int i = 0; i < args.Length; i++) {
						Type type = parameters[i].ParameterType;
						if (args[i] is string && type.IsEnum) {
							args[i] = Enum.Parse (type, (string)args[i]);
						}
						else if (args[i] is string && type == typeof(int)) {
							args[i] = int.Parse ((string)args[i]);
						}
					}
					method.Invoke (method.IsStatic ? null : this, args);
				}
				catch (Exception e) {
					Debug.LogError (e.GetBaseException ());
				}
				return;
			}
		}
	}

	public class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine (message);
		}

		public static void LogError(object message)
		{
			Console.WriteLine ("Error: " + message);
		}
	}

	public class PlayerPrefs
	{
		/// <summary>
		/// Kept in memory only; Unity saves PlayerPrefs to disk across runs.
		/// </summary>
		private static Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt(string key)
		{
			int value;
			ints.TryGetValue (key, out value);
			return value;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
			Console.WriteLine ("[PlayerPrefs] " + key + " = " + value);
		}

		public static void DeleteAll()
		{
			ints.Clear ();
		}
	}

	public class Random
	{
		private static System.Random generator = new System.Random ();

		public static int Range(int min, int max)
		{
			return max <= min ? min : generator.Next (min, max);
		}
	}

	public class Screen
	{
		public static int sleepTimeout;
	}

	public class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public enum RuntimePlatform
	{
		Android,
		IPhonePlayer
	}

	public class Application
	{
		public static RuntimePlatform platform = RuntimePlatform.Android;

		public static void OpenURL(string url)
		{
			Console.WriteLine ("[Application] OpenURL " + url);
		}

		public static void LoadLevel(string name)
		{
			Console.WriteLine ("[Application] LoadLevel " + name);
		}
	}

	public class WWW
	{
		public string text;
		public string error;

		public WWW(string url)
		{
			try {
				using (HttpClient client = new HttpClient ()) {
					// Fetched synchronously here; Unity's WWW downloads in the background.
					text = client.GetStringAsync (url).Result;
				}
			}
			catch (Exception e) {
				error = e.GetBaseException ().Message;
			}
		}
	}
}
