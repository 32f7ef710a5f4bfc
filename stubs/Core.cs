// Stand-in for the engine (UnityEngine): its objects, game objects, components and behaviours, with
// the members that the game's scripts and the start call. It is not the engine; see README.md.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		static int lastInstanceID;
		int instanceID = ++lastInstanceID;
		internal bool destroyed;
		public string name;

		public int GetInstanceID() {
			return instanceID;
		}

		/// <summary>
		/// A destroyed object compares equal to null, as the engine's objects do.
		/// </summary>
		public static bool operator ==(Object a, Object b) {
			bool aGone = (object) a == null || a.destroyed;
			bool bGone = (object) b == null || b.destroyed;
			if(aGone || bGone)
				return aGone && bGone;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) {
			return !(a == b);
		}

		public override bool Equals(object other) {
			return other is Object && this == (Object) other;
		}

		public override int GetHashCode() {
			return instanceID;
		}

		internal Object Copy() {
			Object copy = (Object) MemberwiseClone();
			copy.instanceID = ++lastInstanceID;
			return copy;
		}

		public static Object Instantiate(Object original) {
			GameObject prefab = (GameObject) original;
			return Engine.Instantiate(prefab, prefab.transform.position);
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			return Engine.Instantiate((GameObject) original, position);
		}

		public static void Destroy(Object obj) {
			Destroy(obj, 0);
		}

		/// <summary>
		/// The object goes at the end of the frame in which t seconds have passed.
		/// </summary>
		public static void Destroy(Object obj, float t) {
			Engine.Doom(obj, Time.time + t);
		}

		public static void DontDestroyOnLoad(Object target) {}

		public static T[] FindObjectsOfType<T>() where T : Object {
			List<T> found = new List<T>();
			foreach(GameObject go in Engine.scene) {
				foreach(Component component in go.components) {
					if(component is T)
						found.Add((T) (Object) component);
				}
			}
			return found.ToArray();
		}
	}

	public sealed class GameObject : Object {
		internal List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public int layer;

		public GameObject(string name) {
			this.name = name;
			this.transform = AddComponent<Transform>();
		}

		public Transform transform { get; private set; }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component {
			foreach(Component component in components) {
				if(component is T)
					return (T) component;
			}
			return null;
		}

		public static GameObject FindWithTag(string tag) {
			foreach(GameObject go in Engine.scene) {
				if(go.tag == tag)
					return go;
			}
			return null;
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component {
		internal bool started;

		/// <summary>
		/// Runs the behaviour's own Awake, Start or Update, whatever its access, if it has one.
		/// </summary>
		internal void Call(string message) {
			for(Type type = GetType(); type != typeof(MonoBehaviour); type = type.BaseType) {
				MethodInfo method = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public |
					BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if(method != null) {
					((Action) Delegate.CreateDelegate(typeof(Action), this, method))();
					return;
				}
			}
		}
	}

	/// <summary>
	/// Position only: the stand-in has no rotation or scale.
	/// </summary>
	public class Transform : Component, IEnumerable {
		internal Vector3 localPosition;
		internal List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Vector3 position {
			get { return (object) parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = (object) parentTransform == null ? value : value - parentTransform.position; }
		}

		/// <summary>
		/// The child keeps its place in the world.
		/// </summary>
		public Transform parent {
			get { return parentTransform; }
			set {
				Vector3 world = position;
				if((object) parentTransform != null)
					parentTransform.children.Remove(this);
				parentTransform = value;
				if((object) value != null)
					value.children.Add(this);
				position = world;
			}
		}

		public IEnumerator GetEnumerator() {
			return children.ToArray().GetEnumerator();
		}
	}

	public class HideInInspector : Attribute {}
}
