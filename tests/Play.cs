using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>Boots the game on the stand-in with a clean PlayerPrefs file.</summary>
static class Play
{
	public static void Boot (int sceneNumber = 100, bool keepPrefs = false)
	{
		if (!keepPrefs) File.Delete ("PlayerPrefs.txt");
		LoadingScene.SceneNumber = sceneNumber;
		Player.Boot ();
	}

	/// <summary>Boots, then opens a scene straight away as the editor does.</summary>
	public static void Open (string scene, int bike = 1)
	{
		Boot ();
		GameManager.Instance.bike_no = bike;
		Player.Load (scene);
	}

	public static bool Printed (string line)
	{
		return Player.Output.Contains (line);
	}

	public static int Count (string line)
	{
		return Player.Output.Count (l => l == line);
	}

	public static Transform At (string name)
	{
		return Player.Find (name).transform;
	}

	public static bool ButtonOn (string name)
	{
		return Player.Find (name).GetComponent<tk2dButton> ().enabled;
	}

	public static bool Shown (string name)
	{
		return Player.Find (name).GetComponent<SpriteRenderer> ().enabled;
	}

	/// <summary>Presses a button, then lets the game run.</summary>
	public static void Step (string button, string message, float seconds)
	{
		Player.Press (button, message);
		Player.Run (seconds);
	}

	/// <summary>Drags an object onto another, then lets the game run.</summary>
	public static void Drop (string part, string target, float seconds)
	{
		Player.Drag (part, target);
		Player.Run (seconds);
	}
}
