// Stand-in for the engine's player loop (UnityEngine): the loaded scene, the frames that run its
// behaviours and bodies, time, mouse input, the screen and the player's preferences.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	/// <summary>
	/// What the engine does around the scripts: loads a scene, runs frames of 1/60 s and feeds them the
	/// mouse. Not an engine API: the start and the tests drive it.
	/// </summary>
	public static class Engine {
		public const float FrameTime = 1f / 60;
		internal static List<GameObject> scene = new List<GameObject>();
		static List<KeyValuePair<Object, float>> doomed = new List<KeyValuePair<Object, float>>();

		/// <summary>
		/// Drops the scene loaded before and loads these objects with their children; then each
		/// behaviour's Awake runs.
		/// </summary>
		public static void Load(params GameObject[] roots) {
			foreach(GameObject go in scene.ToArray())
				Kill(go);
			doomed.Clear();
			List<GameObject> loaded = new List<GameObject>();
			foreach(GameObject root in roots)
				Collect(root, loaded);
			Awake(loaded);
		}

		/// <summary>
		/// Press the left button at screen pixel (x, y) for one frame.
		/// </summary>
		public static void Press(float x, float y) {
			Input.mousePosition = new Vector3(x, y, 0);
			Input.down = true;
			RunFrame();
			Input.down = false;
		}

		/// <summary>
		/// Release the left button for one frame.
		/// </summary>
		public static void Release() {
			Input.up = true;
			RunFrame();
			Input.up = false;
		}

		public static void Wait(float seconds) {
			for(int frame = 0; frame < Math.Round(seconds / FrameTime); frame++)
				RunFrame();
		}

		/// <summary>
		/// Start for the behaviours that have not started, the bodies' moves, Update, then the
		/// destroys that are due.
		/// </summary>
		public static void RunFrame() {
			Time.deltaTime = FrameTime;
			Time.time += FrameTime;
			List<MonoBehaviour> behaviours = new List<MonoBehaviour>(Object.FindObjectsOfType<MonoBehaviour>());
			foreach(MonoBehaviour behaviour in behaviours) {
				if(!behaviour.started && behaviour != null) {
					behaviour.started = true;
					behaviour.Call("Start");
				}
			}
			List<Rigidbody> bodies = new List<Rigidbody>(Object.FindObjectsOfType<Rigidbody>());
			bodies.RemoveAll(body => body.velocity.magnitude == 0);
			// Each body moves from where it stood at the frame's start, whatever its parent does.
			Vector3[] from = bodies.ConvertAll(body => body.transform.position).ToArray();
			for(int i = 0; i < bodies.Count; i++)
				bodies[i].transform.position = from[i] + bodies[i].velocity * FrameTime;
			foreach(MonoBehaviour behaviour in behaviours) {
				if(behaviour.started && behaviour != null)
					behaviour.Call("Update");
			}
			foreach(KeyValuePair<Object, float> doom in doomed.ToArray()) {
				if(doom.Value <= Time.time) {
					doomed.Remove(doom);
					Kill(doom.Key);
				}
			}
		}

		internal static void Doom(Object obj, float when) {
			doomed.Add(new KeyValuePair<Object, float>(obj, when));
		}

		/// <summary>
		/// A clone of the prefab and its children, sharing no state with it: references within the
		/// prefab point to the clone's own parts, arrays are copied. It is in the scene and awake.
		/// </summary>
		internal static GameObject Instantiate(GameObject original, Vector3 position) {
			Dictionary<Object, Object> copies = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			GameObject copy = Copy(original, original.name + "(Clone)", copies);
			foreach(Object part in copies.Values) {
				if(part is Component && !(part is Transform))
					Remap(part, copies);
			}
			copy.transform.position = position;
			List<GameObject> made = new List<GameObject>();
			Collect(copy, made);
			Awake(made);
			return copy;
		}

		static GameObject Copy(GameObject original, string name, Dictionary<Object, Object> copies) {
			GameObject copy = new GameObject(name);
			copy.tag = original.tag;
			copy.layer = original.layer;
			copies[original] = copy;
			copies[original.transform] = copy.transform;
			foreach(Component component in original.components) {
				if(component is Transform)
					continue;
				Component twin = (Component) component.Copy();
				twin.gameObject = copy;
				copy.components.Add(twin);
				copies[component] = twin;
			}
			copy.transform.localPosition = original.transform.localPosition;
			foreach(Transform child in original.transform.children) {
				Transform twin = Copy(child.gameObject, child.gameObject.name, copies).transform;
				twin.parent = copy.transform;
				twin.localPosition = child.localPosition;
			}
			return copy;
		}

		static void Remap(object part, Dictionary<Object, Object> copies) {
			for(Type type = part.GetType(); type != typeof(Object); type = type.BaseType) {
				foreach(FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public |
					BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					object value = field.GetValue(part);
					if(value is Array) {
						Array array = (Array) ((Array) value).Clone();
						for(int i = 0; i < array.Length; i++)
							array.SetValue(Twin(array.GetValue(i), copies), i);
						field.SetValue(part, array);
					} else {
						field.SetValue(part, Twin(value, copies));
					}
				}
			}
		}

		static object Twin(object value, Dictionary<Object, Object> copies) {
			Object twin;
			if(value is Object && copies.TryGetValue((Object) value, out twin))
				return twin;
			return value;
		}

		static void Collect(GameObject go, List<GameObject> into) {
			into.Add(go);
			foreach(Transform child in go.transform.children)
				Collect(child.gameObject, into);
		}

		static void Awake(List<GameObject> objects) {
			scene.AddRange(objects);
			foreach(GameObject go in objects) {
				foreach(Component component in go.components.ToArray()) {
					if(component is MonoBehaviour)
						((MonoBehaviour) component).Call("Awake");
				}
			}
		}

		static void Kill(Object obj) {
			if(obj.destroyed)
				return;
			obj.destroyed = true;
			GameObject go = obj as GameObject;
			if((object) go == null) {
				((Component) obj).gameObject.components.Remove((Component) obj);
				return;
			}
			foreach(Transform child in go.transform.children.ToArray())
				Kill(child.gameObject);
			foreach(Component component in go.components)
				component.destroyed = true;
			if((object) go.transform.parent != null)
				go.transform.parent.children.Remove(go.transform);
			scene.Remove(go);
		}
	}

	public static class Time {
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
	}

	public static class Input {
		internal static bool down;
		internal static bool up;
		public static Vector3 mousePosition { get; internal set; }

		public static bool GetMouseButtonDown(int button) {
			return button == 0 && down;
		}

		public static bool GetMouseButtonUp(int button) {
			return button == 0 && up;
		}
	}

	public static class Screen {
		public static int width { get; set; }
		public static int height { get; set; }
	}

	/// <summary>
	/// Kept for the run.
	/// </summary>
	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key) {
			int value;
			ints.TryGetValue(key, out value);
			return value;
		}

		public static void SetInt(string key, int value) {
			ints[key] = value;
		}
	}
}
