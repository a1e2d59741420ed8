/*
 * Loads Russian or, for any other system language, English at scene start, unless a pack is
 * already loaded.
 */
using UnityEngine;

public class LanguageLoader : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
		if(!LanguageManager.PackLoaded)
		{
			switch(Application.systemLanguage)
			{
				case SystemLanguage.Russian:
					LanguageManager.LoadLanguageFile(Language.Russian);
					break;
				default:
					LanguageManager.LoadLanguageFile(Language.English);
					break;
			}
		}
	}
}
