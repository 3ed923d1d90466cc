// A plain stand-in for the Unity engine, not Unity itself: only the members the game's scripts
// call, and Engine, which does the host's part (making levels and running frames).
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public struct Vector3 {
		public float x;
		public float y;
		public float z;
		
		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}
	
	public class Object {
		public string name { get; set; }
		
		// A destroyed object is no longer found, started or updated; a null is ignored.
		public static void Destroy (Object obj) {
			if(obj is GameObject)
				Engine.Objects.Remove((GameObject)obj);
		}
		
		// The object is kept when the next level loads.
		public static void DontDestroyOnLoad (Object target) {
			((GameObject)target).Kept = true;
		}
	}
	
	public class GameObject : Object {
		internal readonly List<Component> Components = new List<Component>();
		internal bool Kept;
		
		public GameObject (string name) {
			this.name = name;
			AddComponent<Transform>();
			Engine.Objects.Add(this);
		}
		
		public static GameObject Find (string name) {
			return Engine.Objects.Find(o => o.name == name);
		}
		
		public T AddComponent<T> () where T : Component, new() {
			var component = new T();
			component.gameObject = this;
			Components.Add(component);
			if(component is MonoBehaviour behaviour)
				Engine.Made.Add(behaviour);
			return component;
		}
		
		public T GetComponent<T> () where T : Component {
			foreach(var component in Components)
				if(component is T)
					return (T)component;
			return null;
		}
		
		public Transform transform { get { return GetComponent<Transform>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }
	}
	
	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		
		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}
		
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public GUIText guiText { get { return gameObject.guiText; } }
	}
	
	// Start, Update and Main are not declared here: the engine calls them by name.
	public class MonoBehaviour : Component {
	}
	
	public class Transform : Component {
		public Vector3 position { get; set; }
		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
	}
	
	// A blank placeholder: a material is just its name.
	public class Material : Object {
	}
	
	public class Renderer : Component {
		public Material material;
		public bool enabled = true;
	}
	
	public class AudioSource : Component {
		public bool mute;
		public bool isPlaying { get; private set; }
		
		public void Play () {
			isPlaying = true;
		}
		
		public void Stop () {
			isPlaying = false;
		}
	}
	
	public class GUIText : Component {
		public string text = "";
	}
	
	public static class Application {
		public static int loadedLevel { get; internal set; }
		
		// Takes effect at the end of the current frame.
		public static void LoadLevel (int index) {
			Engine.PendingLevel = index;
		}
	}
	
	public static class Input {
		public static bool GetKey (string name) {
			return Engine.Held.Contains(name);
		}
		
		public static bool GetKeyDown (string name) {
			return Engine.Down.Contains(name);
		}
	}
	
	public static class Time {
		public static float deltaTime { get { return Engine.FrameTime; } }
		public static float time { get { return Engine.Clock; } }
		public static float timeSinceLevelLoad { get { return Engine.Clock - Engine.LevelLoadTime; } }
	}
	
	public static class Random {
		static System.Random generator = new System.Random();
		
		public static int seed {
			set { generator = new System.Random(value); }
		}
		
		// Both ends can come up.
		public static float Range (float min, float max) {
			return min + (max - min) * generator.Next(0, (1 << 24) + 1) / (1 << 24);
		}
		
		// The upper end is left out.
		public static int Range (int min, int max) {
			return generator.Next(min, max);
		}
	}
	
	public static class Mathf {
		public static float Abs (float f) {
			return System.Math.Abs(f);
		}
		
		public static int RoundToInt (float f) {
			return (int)System.Math.Round(f);
		}
	}
	
	// The host's part: it makes each level through BuildLevel and runs frames with keys held.
	public static class Engine {
		public static float FrameTime = 0.02f;
		public static System.Action<int> BuildLevel;
		public static readonly List<GameObject> Objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> Made = new List<MonoBehaviour>();
		internal static readonly List<MonoBehaviour> Unstarted = new List<MonoBehaviour>();
		internal static HashSet<string> Held = new HashSet<string>();
		internal static HashSet<string> Down = new HashSet<string>();
		internal static float Clock;
		internal static float LevelLoadTime;
		internal static int PendingLevel = -1;
		
		// Starts afresh with nothing alive and loads level 0.
		public static void Boot () {
			Objects.Clear();
			Made.Clear();
			Unstarted.Clear();
			Clock = 0;
			PendingLevel = -1;
			Load(0);
		}
		
		// Runs frames with these keys held; they go down on the first frame.
		public static void Run (ICollection<string> keys, int frames) {
			for(var i = 0; i < frames; i++) {
				Held = new HashSet<string>(keys);
				Down = i == 0 ? Held : new HashSet<string>();
				Frame();
			}
			Held = Down = new HashSet<string>();
		}
		
		static void Frame () {
			var starting = Unstarted.ToArray();
			Unstarted.Clear();
			foreach(var behaviour in starting)
				if(Objects.Contains(behaviour.gameObject))
					Call(behaviour, "Start");
			foreach(var gameObject in Objects.ToArray())
				foreach(var component in gameObject.Components.ToArray())
					if(component is MonoBehaviour && Objects.Contains(gameObject))
						Call(component, "Update");
			Clock += FrameTime;
			if(PendingLevel >= 0) {
				var level = PendingLevel;
				PendingLevel = -1;
				Objects.RemoveAll(o => !o.Kept);
				Load(level);
			}
		}
		
		// Makes the level's objects, then runs each new behaviour's Main once its fields are set.
		static void Load (int level) {
			BuildLevel(level);
			Application.loadedLevel = level;
			LevelLoadTime = Clock;
			var made = Made.ToArray();
			Made.Clear();
			foreach(var behaviour in made)
				Call(behaviour, "Main");
			Unstarted.AddRange(made);
		}
		
		static void Call (Component behaviour, string method) {
			var found = behaviour.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, System.Type.EmptyTypes, null);
			if(found != null)
				found.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
		}
	}
}
