// Stand-in for the Unity engine, its Android bridge and Unity Ads: only the members that the
// scripts and the example call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public bool destroyed;

		// No scenes load here: every object lives on.
		public static void DontDestroyOnLoad(Object target) { }

		public static void DestroyImmediate(Object obj) => obj.destroyed = true;
	}

	public class GameObject : Object
	{
		List<MonoBehaviour> components = new List<MonoBehaviour>();
		public bool activeSelf = true;

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			component.Call("Awake", null);
			return component;
		}

		public void SetActive(bool value) => activeSelf = value;

		/// <summary>
		/// A method that no component has is skipped silently, while Unity's default SendMessage
		/// logs an error.
		/// </summary>
		public void SendMessage(string methodName, object value = null)
		{
			if (!destroyed)
				foreach (MonoBehaviour component in components)
					component.Call(methodName, value);
		}
	}

	public class MonoBehaviour : Object
	{
		static List<IEnumerator> coroutines = new List<IEnumerator>();
		public GameObject gameObject;

		internal object Call(string methodName, object value)
		{
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			return method?.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
		}

		public void StartCoroutine(string methodName)
		{
			IEnumerator routine = (IEnumerator)Call(methodName, null);
			if (routine.MoveNext())
				coroutines.Add(routine);
		}

		/// <summary>
		/// Yielded values are ignored and each step resumes every coroutine once, unlike Unity,
		/// which honours yields such as WaitForSeconds.
		/// </summary>
		public static void StepFrame() => coroutines.RemoveAll(routine => !routine.MoveNext());
	}

	public class Animation
	{
		public bool isPlaying;

		public void Play() => isPlaying = true;
	}

	public static class Time
	{
		public static float timeScale = 1f;
	}

	public static class Debug
	{
		public static void Log(object message, Object context = null) => Console.WriteLine(message);

		public static void LogError(object message, Object context = null) => Log("Error: " + message);

		public static void LogWarning(object message, Object context = null) => Log("Warning: " + message);
	}

	public class AndroidJavaObject : IDisposable
	{
		public string name;

		public T GetStatic<T>(string fieldName) => (T)(object)new AndroidJavaObject { name = name + "." + fieldName };

		/// <summary>
		/// Only prints, where Unity would call the Java method.
		/// </summary>
		public void Call(string methodName, params object[] args) => Console.WriteLine("Java call: " + name + "." + methodName);

		public void Dispose() { }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) => name = className;
	}
}

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Finished, Skipped, Failed }

	public static class Advertisement
	{
		public static bool isShowing;
	}
}
