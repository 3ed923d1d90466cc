using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using UnityEngine;

// The console start: it does Unity's part, making the levels and running frames on typed keys,
// and prints what the screen would show.
public static class Program {
	
	public static void Main () {
		Boot();
		Console.Write(Screen());
		string line;
		while((line = Console.ReadLine()) != null) {
			Play(line);
			Console.Write(Screen());
		}
	}
	
	public static void Boot () {
		Engine.BuildLevel = Levels.Build;
		Engine.Boot();
	}
	
	// Key names and an optional frame count: "right up 30", "return", "40".
	public static void Play (string line) {
		var keys = new List<string>();
		var frames = 1;
		foreach(var word in line.Split(' ', StringSplitOptions.RemoveEmptyEntries)) {
			int count;
			if(int.TryParse(word, out count))
				frames = count;
			else
				keys.Add(word);
		}
		Engine.Run(keys, frames);
	}
	
	// The loaded level, then a line for each live object.
	public static string Screen () {
		var screen = new StringBuilder("level " + Application.loadedLevel + "\n");
		foreach(var gameObject in Engine.Objects) {
			var position = gameObject.transform.position;
			screen.AppendFormat(CultureInfo.InvariantCulture, "  {0}  ({1:0.##}, {2:0.##})  scale {3:0.###}", gameObject.name, position.x, position.y, gameObject.transform.localScale.x);
			var renderer = gameObject.renderer;
			if(renderer != null)
				screen.Append("  " + (!renderer.enabled ? "hidden" : renderer.material == null ? "no material" : renderer.material.name));
			if(gameObject.guiText != null)
				screen.Append("  \"" + gameObject.guiText.text.Replace("\n", " / ") + "\"");
			var audio = gameObject.audio;
			if(audio != null)
				screen.Append((audio.isPlaying ? "  playing" : "  silent") + (audio.mute ? ", muted" : ""));
			screen.Append('\n');
		}
		return screen.ToString();
	}
}
