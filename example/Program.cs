// Does the engine's part: makes the objects, sends Start and Update, and taps the buttons.
using UnityEngine;

public static class Program
{
	// Makes an object with a tk2dUIItem, the tap target, and the script T, then sends it Start.
	public static T StartObject<T>() where T : MonoBehaviour, new()
	{
		GameObject obj = new GameObject();
		obj.AddComponent<tk2dUIItem>();
		T script = obj.AddComponent<T>();
		obj.SendMessage("Start");
		return script;
	}

	public static void Main()
	{
		StartObject<LanguageLoader>();
		StartObject<OpenFacebokPage>().GetComponent<tk2dUIItem>().Click();
		StartObject<OpenTwitPage>().GetComponent<tk2dUIItem>().Click();
		StartObject<TestGameAction>().GetComponent<IGameAction<string>>().Invoke("Game action invoked");
		Debug.Log(new Vector2(0, 0).FastMagnitude(new Vector2(3, 4)));
		GameObject scene = StartObject<HeadphonesSceneScript>().gameObject;
		for (Time.time = 0; Time.time <= 4.5f; Time.time += 0.5f)
			scene.SendMessage("Update");
	}
}
