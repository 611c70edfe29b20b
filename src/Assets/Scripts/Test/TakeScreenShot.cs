using UnityEngine;

public class TakeScreenShot : MonoBehaviour {
	/// <summary>
	/// Static, so numbering carries across instances and scene loads.
	/// </summary>
	private static int count = 0;
	// Update is called once per frame
	void Update () {
		if(Input.GetKeyDown(KeyCode.S)){
			count++;
			// Files run screenshot1.png, screenshot2.png, and so on.
			Application.CaptureScreenshot("/Users/devuser/Desktop/screenshot" + count + ".png");
		}
	}
}
