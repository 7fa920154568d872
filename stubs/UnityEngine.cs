// A stand-in for the Unity engine, which does not run here: only what src/, Save_score and the example call,
// each doing its plain work so that the game's scripts run outside Unity. It is not Unity's code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Numerics = System.Numerics;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
	}

	public class MonoBehaviour : Component {}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
	}

	public class BoxCollider : Component
	{
		public Vector3 size = new Vector3(1, 1, 1);
	}

	public class GameObject : Object
	{
		// the objects of the loaded screen; the host clears it when it unloads the screen
		public static List<GameObject> scene = new List<GameObject>();
		List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}

		public Transform transform { get; private set; }
		public Camera camera { get { return GetComponent<Camera>(); } }

		public T AddComponent<T>() where T : Component, new()
		{
			// Awake is not called here, unlike Unity, which calls it on AddComponent. The host
			// sends it later.
			T component = new T();
			component.gameObject = this;
			component.name = name;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
				if (component is T)
					return (T)component;
			return null;
		}

		public static GameObject Find(string name)
		{
			return scene.Find(obj => obj.name == name);
		}

		public void SendMessage(string method)
		{
			foreach (Component component in components.ToArray())
			{
				MethodInfo info = component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (info != null)
					info.Invoke(component, null);
			}
		}
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public struct Quaternion
	{
		Numerics.Quaternion value;

		public static Quaternion identity = new Quaternion { value = Numerics.Quaternion.Identity };

		public static Quaternion Euler(float x, float y, float z)
		{
			const float rad = MathF.PI / 180;
			return new Quaternion { value = Numerics.Quaternion.CreateFromYawPitchRoll(y * rad, x * rad, z * rad) };
		}

		public static Quaternion Slerp(Quaternion a, Quaternion b, float t)
		{
			return new Quaternion { value = Numerics.Quaternion.Slerp(a.value, b.value, Math.Clamp(t, 0, 1)) };
		}

		// the angle in degrees between two rotations
		public static float Angle(Quaternion a, Quaternion b)
		{
			float dot = Math.Min(Math.Abs(Numerics.Quaternion.Dot(a.value, b.value)), 1);
			return 2 * MathF.Acos(dot) * 180 / MathF.PI;
		}
	}

	// the screen's camera; its rays look straight into the screen along z
	public class Camera : Component
	{
		/// <summary>
		/// No projection is made, unlike Unity; the screen point itself becomes the ray's origin.
		/// </summary>
		public Ray ScreenPointToRay(Vector3 point) { return new Ray { origin = point }; }
	}

	public struct Ray
	{
		public Vector3 origin;
	}

	public struct RaycastHit
	{
		public Transform transform;
	}

	public static class Physics
	{
		// true when the ray passes through an object's BoxCollider box: its position plus or minus half the size
		public static bool Raycast(Ray ray, out RaycastHit hit)
		{
			hit = new RaycastHit();
			foreach (GameObject obj in GameObject.scene)
			{
				BoxCollider box = obj.GetComponent<BoxCollider>();
				Vector3 place = obj.transform.position;
				// Only x and y are compared, and the ray's direction is ignored, unlike Unity's 3D
				// cast.
				if (box != null && Math.Abs(ray.origin.x - place.x) <= box.size.x / 2 && Math.Abs(ray.origin.y - place.y) <= box.size.y / 2)
				{
					hit.transform = obj.transform;
					return true;
				}
			}
			return false;
		}
	}

	public static class Input
	{
		public static Vector3 mousePosition;
		// set by the host for the single frame in which the left button goes down
		public static bool button_down;

		public static bool GetMouseButtonDown(int button) { return button == 0 && button_down; }
	}

	public static class Application
	{
		// the level last asked for; the host unloads the screen at the end of that frame
		public static string loaded_level;

		/// <summary>
		/// This only records the name, unlike Unity, which loads the scene.
		/// </summary>
		public static void LoadLevel(string name) { loaded_level = name; }
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	// Unity's saved settings, kept in a plain text file of key=value lines
	public static class PlayerPrefs
	{
		public static string path = "prefs.txt";
		static Dictionary<string, int> values;
		static string values_path;

		static Dictionary<string, int> load()
		{
			if (values_path != path)
			{
				values = new Dictionary<string, int>();
				values_path = path;
				if (File.Exists(path))
					foreach (string line in File.ReadAllLines(path))
					{
						string[] pair = line.Split('=');
						if (pair.Length == 2)
							values[pair[0].Trim()] = int.Parse(pair[1]);
					}
			}
			return values;
		}

		public static int GetInt(string key, int default_value = 0)
		{
			return load().TryGetValue(key, out int value) ? value : default_value;
		}

		public static void SetInt(string key, int value) { load()[key] = value; }

		public static void Save()
		{
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, int> pair in load())
				lines.Add(pair.Key + "=" + pair.Value);
			File.WriteAllLines(path, lines);
		}
	}
}
