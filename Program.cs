// Does the engine's part: creates the screen, calls its Awake, then for each argument calls Show
// or Hide or runs a frame of that many seconds, and prints the screen's status and alpha.
using System.Reflection;
using UnityEngine;

var canvasGroup = new CanvasGroup();
var screen = new VisualNovelScreen { components = new object[] { canvasGroup } };
typeof(VisualNovelScreen).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, null);
foreach (var arg in args) {
	if (arg == "show") screen.Show();
	else if (arg == "hide") screen.Hide();
	else MonoBehaviour.Frame(float.Parse(arg));
	System.Console.WriteLine(arg + ": " + screen.TransitionStatus + " " + canvasGroup.alpha);
}
