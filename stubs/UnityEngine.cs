// Stand-in for Unity: only the members the game's scripts call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

/// <summary>
/// Empty here, while Unity keeps the target alive across scene loads.
/// </summary>
public class Object { public static void DontDestroyOnLoad(Object target) { } }

public class MonoBehaviour : Object { public GameObject gameObject; }

public class GameObject : Object
{
  static List<GameObject> all = new();
  List<MonoBehaviour> components = new();
  public string name;
  public GameObject(string name) { this.name = name; all.Add(this); }
  public static GameObject Find(string name) => all.FindLast(o => o.name == name);
  public T AddComponent<T>() where T : MonoBehaviour, new()
  {
    T component = new T { gameObject = this };
    components.Add(component);
    Call(component, "Awake");
    return component;
  }
  /// <summary>
  /// Components without the method are skipped silently, unlike Unity, which by default logs an
  /// error when nothing receives the message.
  /// </summary>
  public void SendMessage(string methodName, object value)
  {
    foreach (MonoBehaviour component in components) Call(component, methodName, value);
  }
  static void Call(MonoBehaviour component, string methodName, params object[] args) =>
    component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, args);
}

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public enum RuntimePlatform { Android, LinuxPlayer }

public static class Application { public static RuntimePlatform platform = RuntimePlatform.Android; }

public static class AndroidJNIHelper { public static bool debug; }

public class AndroidJavaObject : IDisposable
{
  Type javaClass;
  public AndroidJavaObject(string className) => javaClass = Type.GetType(className);
  public void CallStatic(string methodName, params object[] args) => CallStatic<object>(methodName, args);
  public T CallStatic<T>(string methodName, params object[] args) => (T)javaClass.GetMethod(methodName).Invoke(null, args);
  public void Dispose() { }
}

public class AndroidJavaClass : AndroidJavaObject { public AndroidJavaClass(string className) : base(className) { } }
