/*
 * Builds one view from the first argument's aspect and sends Start, then prints the size and top
 * offset, then prints the text alpha after each of four Updates at a 0.125 frame time.
 */
using UnityEngine;

// Does the engine's part.
public static class Example {
	public static void Main(string[] args) {
		Camera.main = new Camera { aspect = float.Parse(args[0]) };
		var fix = new FixOrto { top = [new GameObject()], down = [new GameObject()] };
		var text = new TextMesh();
		// Through GameObject.Add, each component's gameObject points back to view, which
		// GetComponent relies on.
		var view = new GameObject { Camera.main, fix, text, new Pulse() };
		view.SendMessage("Start");
		Console.WriteLine($"size {Camera.main.orthographicSize:F4} top z {fix.top[0].transform.localPosition.Z:F4}");
		Time.deltaTime = 0.125f;
		for (int i = 0; i < 4; i++) {
			view.SendMessage("Update");
			Console.WriteLine($"alpha {text.color.W:F3}");
		}
	}
}
