/*
 * Main stands in for the engine. It reads key=value arguments: "height" sets the screen height and
 * any other key is saved as a PlayerPrefs int. It then builds the scene, audio, stats menu,
 * particle and ad scripts, sends Awake and Start to every script, and switches to the stats menu.
 * Two frames of Update and OnGUI follow, and only the second turns the particle flag on and
 * presses Back.
 */
using System;
using UnityEngine;

//Plays the engine's part: builds the stats scene and runs two frames of it
public static class Program
{
	public static void Main(string[] args)
	{
		foreach(string arg in args)
		{
			// An argument without '=' leaves pair with one entry, so pair[1] throws; a non-integer
			// value makes int.Parse throw.
			string[] pair = arg.Split('=');
			if(pair[0] == "height")
				Screen.height = int.Parse(pair[1]);
			else
				PlayerPrefs.SetInt(pair[0], int.Parse(pair[1]));
		}

		StatsMenuController stats = new StatsMenuController(){menuSkin = new GUISkin(){font = new Font(){name = "menu"}}, inGameSkin = new GUISkin(){font = new Font(){name = "ingame"}}};
		SelectModeSceneController scene = new SelectModeSceneController(){statsMenu = stats};
		MonoBehaviour[] scripts = {scene, new AudioController(){source = new AudioSource(), buttonClip = new AudioClip(){name = "click"}}, stats,
			new destroyPlayerParticles(){particle = new GameObject(){name = "particle"}}, new chartboostshow()};
		// OnGUI reaches only enabled scripts, so the stats menu draws only while SetUiType has
		// enabled it; every other message goes to all scripts.
		void Send(string message)
		{
			foreach(MonoBehaviour script in scripts)
				if(script.enabled || message != "OnGUI")
					script.SendMessage(message);
		}
		Send("Awake");
		Send("Start");
		scene.SetUiType(SelectModeSceneController.UIType.Stats);

		for(int frame = 1; frame <= 2; frame++)
		{
			PersonController.fairyparticleeffect = frame == 2;
			// GUI.Button answers true when its text equals this string, so a button labelled Back
			// counts as pressed on frame 2 only.
			GUI.pressed = frame == 2 ? "Back" : null;
			Console.WriteLine("frame " + frame);
			Send("Update");
			Send("OnGUI");
		}
		// The tests read this final line to see which menu the Back press left.
		Console.WriteLine("menu: " + scene.uiType);
	}
}
