using UnityEngine;

public class OpenFacebokPage : MonoBehaviour 
{
	void Start () 
	{
		// Requires a tk2dUIItem on this object; the click opens the page.
		GetComponent<tk2dUIItem>().OnClick += OpenFacebook;
	}
	
	private void OpenFacebook()
	{
		float start = Time.realtimeSinceStartup;
		Application.OpenURL("fb://profile/000000000000000");
		// The web page opens when one second or less of real time has passed.
		if(Time.realtimeSinceStartup - start <= 1)
			Application.OpenURL("https://www.facebook.com/pages/Example-Studio/000000000000000");
	}
}
