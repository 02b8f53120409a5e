// Plays Unity's part for the loading screen: sets Mode and Levelno as the game's menu would,
// calls Start, then Update once a frame, then the panel's play button.
// Usage: dotnet run --project example -- MODE LEVEL
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

PlayerPrefs.SetInt("Mode", int.Parse(args[0]));
PlayerPrefs.SetInt("Levelno", int.Parse(args[1]));
var screen = new loading { textBox = new Text(), LoadingPanel = new GameObject() };
// Unity calls these private messages by reflection.
void send(string message) => typeof(loading).GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, null);

send("Start");
Time.unscaledDeltaTime = 0.1f;
string shown = "";
for (int frame = 0; frame < 100; frame++)
{
	send("Update");
	if (screen.textBox.text != shown)
		Console.WriteLine(shown = screen.textBox.text);
}
screen.loadGamePlay();
Console.WriteLine($"Play: Time.timeScale = {Time.timeScale}, LoadingPanel shown: {screen.LoadingPanel.activeSelf}");
