// The host's part: boots the game on the engine stand-in and feeds it the player's input, one
// command a line, from standard input.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

static class Program
{
	/// <summary>
	/// Reads one command a line until standard input ends; a line with no words, or whose first
	/// word starts with "#", is skipped, and a format, argument or overflow error prints one error
	/// line while the loop goes on.
	/// </summary>
	static void Main ()
	{
		Player.Boot ();
		string line;
		while ((line = Console.ReadLine ()) != null) {
			List<string> words = Words (line);
			if (words.Count == 0 || words [0].StartsWith ("#")) continue;
			try {
				Run (words);
			} catch (Exception e) when (e is FormatException || e is ArgumentException || e is OverflowException) {
				Console.WriteLine ("error: " + line.Trim () + ": " + e.Message);
			}
		}
	}

	static void Run (List<string> w)
	{
		// Stays null when the word count fits the command; otherwise it holds the expected form,
		// printed once after the switch.
		string usage = null;
		switch (w [0]) {
		case "wait":
			if (w.Count == 2) Player.Run (float.Parse (w [1], CultureInfo.InvariantCulture));
			else usage = "wait SECONDS";
			break;
		case "press":
			// A fourth word is the optional number, parsed as an integer; with three words null is
			// passed instead.
			if (w.Count == 3 || w.Count == 4) Player.Press (w [1], w [2], w.Count == 4 ? int.Parse (w [3], CultureInfo.InvariantCulture) : (int?)null);
			else usage = "press OBJECT MESSAGE [NUMBER]";
			break;
		case "tap":
			if (w.Count == 2) Player.Tap (w [1]);
			else usage = "tap OBJECT";
			break;
		case "drag":
			if (w.Count == 3) Player.Drag (w [1], w [2]);
			else usage = "drag OBJECT TARGET";
			break;
		case "key":
			if (w.Count == 2) Player.Key (w [1]);
			else usage = "key NAME";
			break;
		case "tag":
			if (w.Count == 3) Player.Tag (w [1], w [2]);
			else usage = "tag OBJECT TAG";
			break;
		case "show":
			if (w.Count == 2) Console.WriteLine (Player.Describe (w [1]));
			else usage = "show OBJECT";
			break;
		case "load":
			if (w.Count == 2) Player.Load (w [1]);
			else usage = "load SCENE";
			break;
		default:
			usage = "wait, press, tap, drag, key, tag, show or load";
			break;
		}
		if (usage != null) Console.WriteLine ("error: expected " + usage);
	}

	/// <summary>Splits at spaces; a name in double quotes keeps its spaces.</summary>
	static List<string> Words (string line)
	{
		var words = new List<string> ();
		// Odd-indexed parts lie between quotes and are kept whole, e.g. tap "Big Car" x gives the
		// parts "tap ", "Big Car" and " x", so the words are tap, Big Car and x.
		string[] parts = line.Trim ().Split ('"');
		for (int i = 0; i < parts.Length; i++) {
			if (i % 2 == 1) words.Add (parts [i]);
			else words.AddRange (parts [i].Split (' ', StringSplitOptions.RemoveEmptyEntries));
		}
		return words;
	}
}
