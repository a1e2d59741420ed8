/*
 * Opens a Twitter profile when the tk2d UI item on the same object is clicked.
 */
using UnityEngine;

public class OpenTwitPage : MonoBehaviour 
{
	void Start () 
	{
		GetComponent<tk2dUIItem>().OnClick += OpenTwitter;
	}
	
	private void OpenTwitter()
	{
		float start = Time.realtimeSinceStartup;
		Application.OpenURL("twitter://user?id=0000000000");
		// The web page opens too when the app link call returns within one second of real time.
		if(Time.realtimeSinceStartup - start <= 1)
			Application.OpenURL("https://twitter.com/ExampleStudio");
	}
}
