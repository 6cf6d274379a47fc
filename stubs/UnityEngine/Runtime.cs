// Stand-in for the Unity engine (UnityEngine, UnityEngine.SceneManagement): input, the
// application, logging, PlayerPrefs (kept in PlayerPrefs.txt in the working directory) and
// scene loading.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public enum KeyCode
	{
		Escape
	}

	public static class Input
	{
		internal static KeyCode? key;

		public static Vector3 mousePosition { get; internal set; }

		/// <summary>
		/// Reports only the single key Player.Key sets for one frame, whereas Unity reports every
		/// key held down.
		/// </summary>
		public static bool GetKey (KeyCode code)
		{
			return key == code;
		}
	}

	public static class Cursor
	{
		public static bool visible { get; set; } = true;
	}

	public enum NetworkReachability
	{
		NotReachable
	}

	public static class Application
	{
		/// <summary>These machines have no network.</summary>
		public static NetworkReachability internetReachability { get { return NetworkReachability.NotReachable; } }

		public static void LoadLevel (string name)
		{
			Engine.RequestLoad (name, -1);
		}

		public static void OpenURL (string url)
		{
			// Only prints the address; Unity opens it in the system browser.
			Engine.Print ("url " + url);
		}

		public static void Quit ()
		{
			Engine.Print ("quit");
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Engine.Print ("" + message);
		}

		public static void LogWarning (object message)
		{
			Engine.Print ("warning: " + message);
		}

		public static void LogError (object message)
		{
			Engine.Print ("error: " + message);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class PlayerPrefs
	{
		const string FileName = "PlayerPrefs.txt";
		static readonly Dictionary<string, string> values = new Dictionary<string, string> ();

		internal static void Load ()
		{
			values.Clear ();
			if (!File.Exists (FileName)) return;
			foreach (string line in File.ReadAllLines (FileName)) {
				int tab = line.IndexOf ('\t');
				if (tab > 0) values [line.Substring (0, tab)] = line.Substring (tab + 1);
			}
		}

		public static int GetInt (string key)
		{
			return values.TryGetValue (key, out string v) && int.TryParse (v, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i) ? i : 0;
		}

		public static void SetInt (string key, int value)
		{
			values [key] = value.ToString (CultureInfo.InvariantCulture);
			// Rewrites the whole file on every SetInt, whereas Unity keeps changes in memory until
			// PlayerPrefs.Save or the application quits.
			File.WriteAllLines (FileName, values.Select (kv => kv.Key + "\t" + kv.Value));
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode
	{
		Single
	}

	public static class SceneManager
	{
		public static void LoadScene (string sceneName)
		{
			Engine.RequestLoad (sceneName, -1);
		}

		public static void LoadScene (string sceneName, LoadSceneMode mode)
		{
			Engine.RequestLoad (sceneName, -1);
		}

		public static void LoadScene (int sceneBuildIndex)
		{
			Engine.RequestLoad (null, sceneBuildIndex);
		}
	}
}
