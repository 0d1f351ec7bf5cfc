// Stands in for the Unity engine.
using System;
using System.Reflection;
namespace UnityEngine;

public class Object {
	public static void DontDestroyOnLoad(Object target){}
	/// <summary>
	/// Does nothing in this stub, unlike Unity, which destroys the target.
	/// </summary>
	public static void Destroy(Object target){}
}

public class GameObject : Object {}

public class MonoBehaviour : Object {
	public GameObject gameObject = new();

	public void SendMessage(string methodName, object value = null){
		GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, value == null ? null : new[]{ value });
	}
}

public static class Debug {
	public static void Log(object message){ Console.WriteLine(message); }
	public static void LogError(object message){ Console.Error.WriteLine(message); }
}
