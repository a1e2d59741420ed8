// A stand-in for the Unity engine: only the members the scripts call, and those the host side
// needs to make objects and send Start and Update.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		List<MonoBehaviour> components = new List<MonoBehaviour>();

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		// Calls the method, private ones included, on each component, as the engine calls Start and Update.
		public void SendMessage(string methodName)
		{
			foreach (MonoBehaviour component in components)
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null)
					method.Invoke(component, null);
			}
		}
	}

	public class MonoBehaviour
	{
		public GameObject gameObject;

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform {}

	public class AudioClip {}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	// The host sets time.
	public static class Time
	{
		public static float time;
		static DateTime start = DateTime.Now;
		public static float realtimeSinceStartup { get { return (float)(DateTime.Now - start).TotalSeconds; } }
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public enum SystemLanguage { English, Russian }

	public static class Application
	{
		public static SystemLanguage systemLanguage
		{
			get { return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "ru" ? SystemLanguage.Russian : SystemLanguage.English; }
		}

		public static void OpenURL(string url)
		{
			Debug.Log("OpenURL " + url);
		}

		public static void LoadLevel(string name)
		{
			Debug.Log("LoadLevel " + name);
		}
	}
}
