// Stand-in for the Unity engine: what the scripts call, and a frame loop (Engine).
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object {
	public string name;
	/// <summary>
	/// Gives a bare object named with (Clone) at the pose; Unity's Instantiate also copies the
	/// original's components.
	/// </summary>
	public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) =>
		new GameObject(original.name + "(Clone)") { transform = { position = position, rotation = rotation } };
	public static void Destroy(Object obj, float t) => Engine.Run(Remove(obj, t), obj);
	static IEnumerator Remove(Object obj, float t) {
		yield return new WaitForSeconds(t);
		Engine.scene.Remove(obj as GameObject);
	}
}

public class GameObject : Object {
	public Transform transform = new();
	public bool activeSelf = true;
	internal List<Component> components = new();
	public GameObject(string name) { this.name = name; Engine.scene.Add(this); }
	public void SetActive(bool value) => activeSelf = value;
	public T AddComponent<T>() where T : Component, new() { T c = new T { gameObject = this }; components.Add(c); return c; }
	public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);
	public Rigidbody rigidbody => GetComponent<Rigidbody>();
	public GUITexture guiTexture => GetComponent<GUITexture>();
	public static GameObject Find(string name) => Engine.scene.Find(g => g.activeSelf && g.name == name);
	/// <summary>
	/// Only non-public methods are reached and a missing receiver is ignored; Unity also calls
	/// public ones and by default logs an error.
	/// </summary>
	public void SendMessage(string method, object value) { foreach (Component c in components) c.Call(method, value); }
}

public class Component : Object {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public AudioSource audio => gameObject.GetComponent<AudioSource>();
	internal void Call(string method, params object[] args) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, args);
}

public class MonoBehaviour : Component {
	internal bool started;
	public void StartCoroutine(IEnumerator routine) => Engine.Run(routine, this);
	public void StopAllCoroutines() => Engine.waiting.RemoveAll(w => w.owner == this);
}

public class Transform {
	public Vector3 position, eulerAngles;
	public Quaternion rotation;
	/// <summary>
	/// Just adds to eulerAngles; Unity's Rotate turns about the local axes.
	/// </summary>
	public void Rotate(float x, float y, float z) => eulerAngles += new Vector3(x, y, z);
}

public record struct Vector3(float x, float y, float z) {
	public static Vector3 down => new(0, -1, 0);
	public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
	public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}
public struct Quaternion { }
public record struct Rect(float x, float y, float width, float height);

public class Collider : Component { }
public class GUITexture : Component { public Rect pixelInset; }
public class AudioClip : Object { }
public class AudioSource : Component {
	public List<AudioClip> started = new();
	public void PlayOneShot(AudioClip clip) => started.Add(clip);
}
public enum ForceMode { Impulse }
public class Rigidbody : Component {
	public Vector3 velocity;
	public void AddForce(Vector3 force, ForceMode mode) => velocity += force;
}
public class WaitForSeconds(float seconds) { internal float seconds = seconds; }
public static class Time { public static float deltaTime = 0.02f, time; }
public static class Screen { public static int width = 480, height = 800; }
public static class Random {
	/// <summary>
	/// The maximum is never returned here; Unity's float Range includes it.
	/// </summary>
	public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}
public static class Resources {
	public static Object Load(string path) {
		if (System.IO.Directory.GetFiles(System.AppContext.BaseDirectory + "Resources", path + ".*").Length == 0) return null;
		GameObject asset = new(path);
		Engine.scene.Remove(asset);
		return asset;
	}
}
public static class Application {
	public static string loadedLevelName;
	/// <summary>
	/// Only records the name; Unity loads the scene.
	/// </summary>
	public static void LoadLevel(string name) => loadedLevelName = name;
}

public static class Engine {
	internal static List<GameObject> scene = new();
	internal static List<(IEnumerator routine, float at, Object owner)> waiting = new();
	internal static void Run(IEnumerator e, Object owner) { if (e.MoveNext()) waiting.Add((e, Time.time + ((e.Current as WaitForSeconds)?.seconds ?? 0), owner)); }
	public static void Frame() {
		foreach (GameObject g in scene.ToArray())
			foreach (Component c in g.components)
				if (g.activeSelf && c is MonoBehaviour m) {
					if (!m.started) { m.started = true; m.Call("Start"); }
					m.Call("Update");
				}
		Time.time += Time.deltaTime;
		foreach (var w in waiting.ToArray())
			if (Time.time >= w.at) { waiting.Remove(w); Run(w.routine, w.owner); }
	}
	public static void Clear() { scene.Clear(); waiting.Clear(); }
}
