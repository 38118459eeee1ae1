// Does Unity's part: builds the scene, sends Start and Update, and clicks the buttons that typed lines name.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Program {

	public static void Main() {
		BackButton_Script menu = new BackButton_Script {
			blur = new GameObject("Blur"),
			canvas1 = new GameObject("Canvas1"),
			canvas2 = new GameObject("Canvas2"),
			timer = new GameObject("Timer"),
			linefall = new GameObject("Linefall"),
			music = new GameObject("Music"),
			Music_button = new Button(),
			Stop_Image = new Sprite { name = "Stop" },
			Play_Image = new Sprite { name = "Play" }
		};
		Glass_Clone_Script spawner = new Glass_Clone_Script { gameObject = new GameObject("Spawner"), Glass_Prefab = new GameObject("Glass") };
		spawner.transform.position.x = 2;

		// Start is sent once to each script before any line is read, as Unity does before the
		// first Update.
		menu.SendMessage("Start");
		spawner.SendMessage("Start");
		string line;
		while ((line = Console.ReadLine()) != null) {
			// Escape counts as held only for the line that names it, and any other line clears it,
			// so each Update sees that line's key state alone.
			Input.held = line == "Escape" ? KeyCode.Escape : null;
			// Update runs once per typed line, before that line's click, so a click acts after the
			// frame's key check.
			menu.SendMessage("Update");
			if (line == "Close") menu.CloseMenu_Click();
			if (line == "Home") menu.Home_Click();
			if (line == "Music") menu.Music_Click();
		}
	}
}
