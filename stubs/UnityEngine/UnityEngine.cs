// Stand-in for the Unity engine, which is not rebuilt: only what the scripts call.
using System;
using System.IO;

namespace UnityEngine {

	public class MonoBehaviour {
	}

	public enum KeyCode {
		S = 115
	}

	public static class Input {
		// The keyboard is standard input: each frame reads the next character typed.
		public static bool GetKeyDown(KeyCode key)
		{
			return Console.Read() == (int)key;
		}
	}

	public static class Application {
		// No renderer: a blank 1x1 PNG stands for the screen.
		public static void CaptureScreenshot(string filename)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(filename)));
			// Written at once; Unity's capture is asynchronous.
			File.WriteAllBytes(filename, Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAAAAAA6fptVAAAACklEQVR4nGP4DwABAQEAsTj2FAAAAABJRU5ErkJggg=="));
		}
	}
}
