// Stand-in for the Unity engine, which these machines lack: only what the scripts call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object {
	public string name;

	/// <summary>
	/// Removes the component at once, whereas Unity destroys it only after the current frame.
	/// </summary>
	public static void Destroy(Object obj) => ((Component)obj).gameObject.components.Remove((Component)obj);

	public static T[] FindObjectsOfType<T>() => GameObject.all.SelectMany(g => g.components.OfType<T>()).ToArray();
}

public class GameObject : Object {
	internal static List<GameObject> all = new();
	internal List<Component> components = new();
	public string tag;
	public Transform transform = new();

	public GameObject(string name) {
		this.name = name;
		all.Add(this);
	}

	public static GameObject Find(string name) => all.Find(g => g.name == name);

	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

	public T AddComponent<T>() where T : Component, new() {
		var component = new T { gameObject = this };
		components.Add(component);
		return component;
	}

	// Calls the method, private or not, on each component that has it.
	public void SendMessage(string methodName, object value = null) {
		foreach (var component in components.ToArray()) {
			var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
		}
	}
}

public class Component : Object {
	public GameObject gameObject;
	public string tag => gameObject.tag;
	public T GetComponent<T>() => gameObject.GetComponent<T>();
}

/// <summary>
/// enabled is only a field here; nothing in this stub skips disabled components, while Unity stops
/// calling Update on them.
/// </summary>
public class Behaviour : Component { public bool enabled = true; }

public class MonoBehaviour : Behaviour { public static void print(object message) => Debug.Log(message); }

public class Transform { public Quaternion rotation, localRotation; public Vector3 localPosition; }

public struct Quaternion { public float z; }

public record struct Vector3(float x, float y, float z);
public record struct Vector4(float x, float y, float z, float w);

public class Renderer : Component { public Material material = new(); }

public class Material {
	Dictionary<string, Vector4> vectors = new();
	public Vector4 GetVector(string name) => vectors.GetValueOrDefault(name);
	public void SetVector(string name, Vector4 value) => vectors[name] = value;
}

public static class Time { public static float deltaTime; }

public static class Random { public static float value => System.Random.Shared.NextSingle(); }

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

// Animations and sound print what they were asked.
public class Animator : Behaviour {
	public void SetTrigger(string name) => Debug.Log(gameObject.name + " triggers " + name);
}

public class AudioSource : Behaviour {
	public void Play(ulong delay) => Debug.Log(gameObject.name + " plays after " + delay + " samples");
}

/// <summary>
/// Does nothing here; Unity would play the named clip.
/// </summary>
public class Animation : Behaviour { public void Play(string animation) { } }

public class Collider : Behaviour { }
public class BoxCollider : Collider { }
public class Rigidbody : Component { }
public class Collision { }

public class WaitForSeconds {
	/// <summary>
	/// The seconds are ignored here, while Unity waits that long in a coroutine.
	/// </summary>
	public WaitForSeconds(float seconds) { }
}
