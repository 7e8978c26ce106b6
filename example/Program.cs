/*
 * Loads the scene once, then handles one input line at a time: each line is echoed, parsed into
 * words and parallel numbers, and sent to Wait, Tap or Click. A rejected line prints an error and
 * plays no frame. Every other line ends with a dump of the canvas tree.
 */
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

// Reads commands from standard input (wait SECONDS, tap X Y, click NAME) and prints what the screen shows after each.
public static class Program
{
	public static void Main ()
	{
		Console.WriteLine("Save file folder: " + Application.persistentDataPath);
		DungeonScene.Load();

		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			// Each word gets a number, NaN if it is not one, so numbers[i] lines up with words[i].
			// The invariant culture makes 0.5 parse the same on every machine.
			float[] numbers = Array.ConvertAll(words, word => float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out float number) ? number : float.NaN);
			Console.WriteLine("> " + line);

			// NaN fails >= 0, so wait abc is rejected, as wait -1 is.
			if (words.Length == 2 && words[0] == "wait" && numbers[1] >= 0)
				DungeonScene.Wait(numbers[1]);
			else if (words.Length == 3 && words[0] == "tap" && float.IsFinite(numbers[1] + numbers[2]))
				DungeonScene.Tap(numbers[1], numbers[2]);
			else if ((words.Length == 2 && words[0] == "click" && DungeonScene.Click(words[1])) == false)
			{
				Console.WriteLine("unknown command: " + line);
				continue;
			}
			PrintScreen(GameObject.Find("Canvas").transform, "");
		}
	}

	// a line for each active object that shows something, in hierarchy order
	static void PrintScreen (Transform transform, string indent)
	{
		GameObject gameObject = transform.gameObject;
		// An inactive object hides itself and its whole subtree. Its parents were already checked
		// on the way down.
		if (gameObject.activeSelf == false)
			return;

		Text text = gameObject.GetComponent<Text>();
		Image image = gameObject.GetComponent<Image>();
		if (text != null && text.enabled)
		{
			Color color = text.color;
			// Opaque white adds nothing; pure red prints colour 1, 0, 0, alpha 1.
			string colorText = color.r == 1 && color.g == 1 && color.b == 1 && color.a == 1 ? "" : string.Format(CultureInfo.InvariantCulture, "  (colour {0:0.##}, {1:0.##}, {2:0.##}, alpha {3:0.##})", color.r, color.g, color.b, color.a);
			Console.WriteLine(indent + gameObject.name + ": " + (text.text ?? "").Replace("\n", " | ") + colorText);
		}
		else if (image != null && image.enabled)
		{
			Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0}{1}: {2} x={3:0.#} width={4:0.#} scale={5:0.##}", indent, gameObject.name,
				image.sprite?.name, transform.position.x, gameObject.GetComponent<RectTransform>().sizeDelta.x, transform.localScale.x));
		}

		for (int index = 0; index < transform.childCount; index++)
			PrintScreen(transform.GetChild(index), indent + "  ");
	}
}
