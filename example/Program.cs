using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The start: loads the game scene, then reads mouse commands from standard input, one a line:
/// "press X Y" (screen pixels from the bottom left), "release", "wait SECONDS".
/// </summary>
public static class Program {
	public static void Main() {
		GameScene.Load();
		string line;
		while((line = Console.ReadLine()) != null) {
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if(words.Length == 0)
				continue;
			switch(words[0]) {
				case "press":
					Engine.Press(float.Parse(words[1], CultureInfo.InvariantCulture), float.Parse(words[2], CultureInfo.InvariantCulture));
					break;
				case "release":
					Engine.Release();
					break;
				case "wait":
					Engine.Wait(float.Parse(words[1], CultureInfo.InvariantCulture));
					break;
				default:
					Console.Error.WriteLine("unknown command: " + line);
					break;
			}
		}
	}
}
