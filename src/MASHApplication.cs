/*
 * Routes scene loads through one static call to Application.LoadLevel.
 */
using UnityEngine;

public class MASHApplication
{
	public static void LoadLevel(string name)
	{
		Application.LoadLevel (name);
	}
}
