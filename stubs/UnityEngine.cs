// A plain stand-in for the Unity engine, which is not rebuilt: only what src/loading.cs uses.
// Whoever plays the host sets Time's values and calls the script's messages.
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour { }

	public class GameObject
	{
		public bool activeSelf { get; private set; } = true;

		public void SetActive(bool value) { activeSelf = value; }
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float unscaledDeltaTime;
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key) { return ints.GetValueOrDefault(key); }
		public static void SetInt(string key, int value) { ints[key] = value; }
	}
}

namespace UnityEngine.UI
{
	public class Text { public string text; }
}

namespace UnityEngine.SceneManagement { }
