// Stand-in for the Unity 4 engine: the members the scripts call; Engine.Frame runs one frame.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using N = System.Numerics;

namespace UnityEngine {
	public class Object {
		public string name;
		/// <summary>
		/// Accepts only a GameObject and removes it at once; Unity also destroys single components
		/// and delays destruction until after the current Update loop.
		/// </summary>
		public static void Destroy(Object o) => GameObject.scene.Remove((GameObject)o);
		public static Object FindObjectOfType(Type t) =>
			GameObject.scene.SelectMany(g => g.components).FirstOrDefault(t.IsInstanceOfType);
	}

	public class GameObject : Object {
		public static List<GameObject> scene = new();
		public List<Component> components = new();
		public string tag;
		public bool activeSelf = true;
		public Transform transform;
		public AudioSource audio => GetComponent<AudioSource>();
		public GameObject(string name) {
			this.name = name;
			scene.Add(this);
			transform = AddComponent<Transform>();
		}
		/// <summary>
		/// Only sets the flag: Frame still runs Start and Update on behaviours of an inactive
		/// object, which Unity skips.
		/// </summary>
		public void SetActive(bool value) => activeSelf = value;
		public T AddComponent<T>() where T : Component {
			T c = Activator.CreateInstance<T>();
			c.gameObject = this;
			components.Add(c);
			Engine.Call(c, "Awake");
			return c;
		}
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public void SendMessage(string method, object value = null) {
			foreach (var c in components.ToArray()) Engine.Call(c, method, value);
		}
		public static GameObject FindGameObjectWithTag(string tag) => scene.Find(g => g.tag == tag);
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public AudioSource audio => gameObject.audio;
		public Camera camera => gameObject.GetComponent<Camera>();
	}
	public class Behaviour : Component { public bool enabled = true; }
	public class MonoBehaviour : Behaviour {
		internal bool started;
		public void Invoke(string method, float time) => Engine.invokes.Add((Time.time + time, () => Engine.Call(this, method)));
		public static void print(object message) => Console.WriteLine(message);
	}

	public static class Engine {
		internal static List<(float at, Action run)> invokes = new();
		internal static void Call(Component c, string method, object value = null) {
			var m = c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			m?.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { value });
		}
		public static void Frame() {
			var live = GameObject.scene.SelectMany(g => g.components).OfType<MonoBehaviour>().Where(b => b.enabled).ToList();
			foreach (var b in live.Where(b => !b.started)) { b.started = true; Call(b, "Start"); }
			foreach (var b in live) Call(b, "Update");
			Time.time += Time.deltaTime;
			foreach (var i in invokes.Where(i => i.at <= Time.time).ToList()) { invokes.Remove(i); i.run(); }
		}
	}

	public static class Vector3 {
		public static N.Vector3 zero => N.Vector3.Zero;
		public static N.Vector3 up => N.Vector3.UnitY;
	}
	public class Transform : Component {
		public N.Vector3 position;
		public void RotateAround(N.Vector3 point, N.Vector3 axis, float angle) =>
			position = N.Vector3.Transform(position - point, N.Quaternion.CreateFromAxisAngle(axis, angle * MathF.PI / 180)) + point;
	}

	public class Light : Behaviour { public float range; }
	public class Camera : Behaviour { public float aspect; }
	public class Collider : Component { }
	public class AudioClip : Object { }
	public class AudioSource : Behaviour {
		public bool isPlaying;
		public void Play() => isPlaying = true;
		public void PlayOneShot(AudioClip clip) => Console.WriteLine("PlayOneShot " + clip.name);
	}

	public static class Time {
		public static float timeScale = 1, time;
		/// <summary>
		/// A fixed 0.02 seconds per frame times timeScale; Unity measures the real frame time.
		/// </summary>
		public static float deltaTime => 0.02f * timeScale;
	}
	public static class Application {
		public static int loadedLevel;
		public static void LoadLevel(object level) => Console.WriteLine("LoadLevel " + level);
	}
	public static class PlayerPrefs {
		/// <summary>
		/// Kept in memory for the process only; Unity saves preferences to disk.
		/// </summary>
		static Dictionary<string, int> ints = new();
		public static int GetInt(string key, int defaultValue) => ints.GetValueOrDefault(key, defaultValue);
		public static void SetInt(string key, int value) => ints[key] = value;
	}
	public static class Random {
		public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
	}
}
