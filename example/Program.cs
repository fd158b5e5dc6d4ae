/*
 * Builds scene objects by hand and drives them with name-based messages in place of the engine's
 * lifecycle. LoadSettings assembles the settings screen and LoadGame the body, each sending its
 * own Awake and Start. Send repeats one message on a named object. Main runs a settings session
 * (music click, slider move, Escape), then 75 game steps, and prints the resulting state. Objects,
 * Application and Input are static, so an object must exist before Send names it.
 */
using System;
using UnityEngine;

public class Program
{
	public static Settings LoadSettings(float viewWidth, float panelWidth)
	{
		Application.LoadLevel("Settings");
		new GameObject("App").AddComponent<MApplication>().worldViewArea.width = viewWidth;
		new GameObject("BackBtn").AddComponent<MButton>();
		new GameObject("MusicBtn").AddComponent<MButton>();
		new GameObject("SoundBtn").AddComponent<MButton>();
		Settings settings = new GameObject("Settings").AddComponent<Settings>();
		settings.SoundPanel = new GameObject("SoundPanel");
		settings.SoundPanel.AddComponent<MUIComponent>().width = panelWidth;
		settings.mslider = new GameObject("MusicSlider").AddComponent<MSlider>();
		settings.sslider = new GameObject("SoundSlider").AddComponent<MSlider>();
		Send("App", "Awake");
		Send("Settings", "Start");
		return settings;
	}

	public static GameObject LoadGame()
	{
		GameObject body = new GameObject("Body");
		body.AddComponent<Rigidbody>();
		body.AddComponent<Muskul>();
		body.AddComponent<Renderer>();
		body.AddComponent<tk2dTextMesh>();
		body.AddComponent<ShowLabel>();
		Notifications n = body.AddComponent<Notifications>();
		n.strings = new string[] { "Train!", "Stretch!" };
		n.delay = 3600;
		Send("Body", "Awake");
		Send("Body", "Start");
		return body;
	}

	public static void Send(string name, string method, int times = 1)
	{
		// Takes the most recently created object with this name; an unknown name gives null, and
		// the loop then throws.
		GameObject o = GameObject.Find(name);
		for (int i = 0; i < times; i++)
		{
			o.SendMessage(method);
		}
	}

	public static void Main()
	{
		Application.platform = RuntimePlatform.Android;
		Settings settings = LoadSettings(800, 1000);
		Send("MusicBtn", "OnMouseUpAsButton");
		settings.mslider.value = 0.3f;
		// Nothing resets this, so every later GetKeyDown(Escape) call returns true.
		Input.pressed = KeyCode.Escape;
		Send("Settings", "Update");
		ShowLabel label = LoadGame().GetComponent<ShowLabel>();
		label.Show("Hi", 1);
		// 75 steps of 0.02 s each make the 1.5 s reported below.
		Send("Body", "FixedUpdate", 75);
		Send("Body", "Update", 75);
		Console.WriteLine("panel scale " + settings.SoundPanel.GetComponent<MUIComponent>().scaleX + ", MusicBtn: " + MMusic.volume + ", slider: " + MySounds.tracks.volume + ", back: " + Application.loadedLevelName);
		Console.WriteLine("1.5 s: torque " + label.rigidbody.torque[2] + ", label shown: " + label.renderer.enabled);
	}
}
