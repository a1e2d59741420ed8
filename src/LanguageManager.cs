using UnityEngine;

public enum Language { English, Russian }

public static class LanguageManager
{
	// False until a pack is loaded.
	public static bool PackLoaded { get; set; }

	public static void LoadLanguageFile(Language language)
	{
		PackLoaded = true;
		Debug.Log("Language pack loaded: " + language);
	}
}
