using System;
using UnityEngine;

/// <summary>
/// Does the engine's part for the scene's two scripts: sends each Start, then sends every line of
/// standard input, a method name and one optional argument, to both as a button would.
/// </summary>
public class Program
{
	public static void Main()
	{
		MonoBehaviour[] scripts = { new AdInitializer (), new AdsTestSceneHandler () };
		foreach (MonoBehaviour script in scripts) {
			script.SendMessage ("Start");
		}
		string line;
		while ((line = Console.ReadLine ()) != null) {
			string[] words = line.Split (new char[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
			foreach (MonoBehaviour script in scripts) {
				if (words.Length == 1) {
					script.SendMessage (words[0]);
				}
				else if (words.Length == 2) {
					script.SendMessage (words[0], words[1].Trim ());
				}
			}
		}
	}
}
