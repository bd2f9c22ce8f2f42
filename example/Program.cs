// The host's part (Unity is not to be had here): loads the menu, then reads one command a line
// from standard input, runs a frame after each and prints the scene.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class Program {
	static bool quit;

	public static void Main ()
	{
		Application.quitting += () => quit = true;
		Scenes.Start ("playerprefs.txt");
		Command ("frames 1");
		string line;
		while (!quit && (line = Console.ReadLine ()) != null)
			Command (line);
	}

	/// <summary>
	/// Runs one command, then one frame ("frames N": N frames), and prints a line for each object
	/// of the scene and the animal's health.
	/// </summary>
	public static void Command (string line)
	{
		var words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		var player = Scenes.Find ("Player");
		var frames = 1;
		string clip = null;
		try {
			switch (words [0]) {
			case "frames":
				frames = int.Parse (words [1]);
				break;
			case "move":
				Scenes.MovePlayer (float.Parse (words [1], CultureInfo.InvariantCulture), float.Parse (words [2], CultureInfo.InvariantCulture));
				break;
			case "run":
				player.GetComponent<CharacterControls> ()._running = words [1] == "on";
				break;
			case "attack":
			case "paw":
				clip = words [0] == "attack" ? "Attack" : "Attack Paw";
				player.GetComponent<Animation> ().Play (clip);
				break;
			case "press":
				Scenes.Find ("EatButton").GetComponent<ButtonLongPress> ().OnPointerDown (new PointerEventData ());
				break;
			case "release":
				Scenes.Find ("EatButton").GetComponent<ButtonLongPress> ().OnPointerUp (new PointerEventData ());
				break;
			default:
				typeof (menu).GetMethod (words [0]).Invoke (Scenes.Find ("Menu").GetComponent<menu> (), null);
				break;
			}
		} catch (Exception e) {
			Console.WriteLine ("cannot do \"" + line + "\" here: " + (e.InnerException ?? e).Message);
			return;
		}
		for (var i = 0; i < frames && !quit; i++)
			Engine.Frame ();
		if (clip != null)
			player.GetComponent<Animation> ().Stop (clip);
		foreach (var gameObject in Engine.objects) {
			var animation = gameObject.GetComponent<Animation> ();
			var text = gameObject.GetComponent<Text> ();
			Console.WriteLine (gameObject.name + (gameObject.activeSelf ? " on " : " off ") + gameObject.tag + " " + gameObject.transform.position
				+ (animation ? " plays " + (Scenes.clipNames.FirstOrDefault (animation.IsPlaying) ?? "nothing") : "")
				+ (text ? " text \"" + text.text?.Replace ("\n", "\\n") + "\"" : ""));
		}
		var animal = Scenes.Find ("Animal");
		if (animal)
			Console.WriteLine ("animal health " + animal.GetComponent<Emerald_Animal_AI> ().health);
	}
}
