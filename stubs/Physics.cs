// Stand-in for the engine's physics and camera (UnityEngine): bodies that move by their velocity,
// box colliders that rays meet, layers, and an orthographic camera looking along +z.
using System;

namespace UnityEngine {
	/// <summary>
	/// No gravity; the engine moves it by its velocity each frame.
	/// </summary>
	public class Rigidbody : Component {
		public Vector3 velocity;

		/// <summary>
		/// An impulse on a body of mass 1 adds to its velocity.
		/// </summary>
		public void AddForce(Vector3 force, ForceMode mode) {
			velocity = velocity + force;
		}
	}

	public enum ForceMode {
		Impulse
	}

	public class Collider : Component {}

	/// <summary>
	/// Axis-aligned, centred on its object's position plus center.
	/// </summary>
	public class BoxCollider : Collider {
		public Vector3 center;
		public Vector3 size;

		/// <summary>
		/// How far along the ray it is met; a ray that starts inside meets nothing.
		/// </summary>
		internal bool Meets(Ray ray, out float distance) {
			Vector3 middle = transform.position + center;
			float near = float.NegativeInfinity;
			float far = float.PositiveInfinity;
			distance = 0;
			for(int axis = 0; axis < 3; axis++) {
				float low = middle[axis] - size[axis] / 2 - ray.origin[axis];
				float high = middle[axis] + size[axis] / 2 - ray.origin[axis];
				if(ray.direction[axis] == 0) {
					if(low > 0 || high < 0)
						return false;
					continue;
				}
				near = Math.Max(near, Math.Min(low / ray.direction[axis], high / ray.direction[axis]));
				far = Math.Min(far, Math.Max(low / ray.direction[axis], high / ray.direction[axis]));
			}
			distance = near;
			return near >= 0 && near <= far;
		}
	}

	public struct Ray {
		public Vector3 origin;
		public Vector3 direction;

		public Ray(Vector3 origin, Vector3 direction) {
			this.origin = origin;
			this.direction = direction.normalized;
		}
	}

	public struct RaycastHit {
		public Collider collider;
		public float distance;
	}

	public static class Physics {
		/// <summary>
		/// The nearest box collider within distance on one of the masked layers.
		/// </summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask) {
			hitInfo = new RaycastHit();
			foreach(BoxCollider box in Object.FindObjectsOfType<BoxCollider>()) {
				float along;
				if((layerMask & (1 << box.gameObject.layer)) != 0 && box.Meets(ray, out along) && along <= distance) {
					distance = along;
					hitInfo.collider = box;
					hitInfo.distance = along;
				}
			}
			return (object) hitInfo.collider != null;
		}
	}

	public struct LayerMask {
		/// <summary>
		/// The layers' names as the project's settings give them; the start fills those it uses.
		/// </summary>
		public static readonly string[] names = new string[32];

		/// <summary>
		/// -1 for a name that no layer has.
		/// </summary>
		public static int NameToLayer(string layerName) {
			return Array.IndexOf(names, layerName);
		}
	}

	/// <summary>
	/// Orthographic, looking along +z; orthographicSize is half the view's height in units.
	/// </summary>
	public class Camera : Component {
		public float orthographicSize;

		/// <summary>
		/// The first camera tagged MainCamera.
		/// </summary>
		public static Camera main {
			get {
				GameObject go = GameObject.FindWithTag("MainCamera");
				return go == null ? null : go.GetComponent<Camera>();
			}
		}

		float halfWidth { get { return orthographicSize * Screen.width / Screen.height; } }

		/// <summary>
		/// Pixels from the bottom left; z is the distance in front of the camera.
		/// </summary>
		public Vector3 ScreenToWorldPoint(Vector3 position) {
			Vector3 eye = transform.position;
			return new Vector3(eye.x + (position.x / Screen.width * 2 - 1) * halfWidth,
				eye.y + (position.y / Screen.height * 2 - 1) * orthographicSize, eye.z + position.z);
		}

		public Ray ScreenPointToRay(Vector3 position) {
			return new Ray(ScreenToWorldPoint(new Vector3(position.x, position.y, 0)), new Vector3(0, 0, 1));
		}

		public Vector3 WorldToScreenPoint(Vector3 position) {
			Vector3 viewport = WorldToViewportPoint(position);
			return new Vector3(viewport.x * Screen.width, viewport.y * Screen.height, viewport.z);
		}

		/// <summary>
		/// (0, 0) at the view's bottom left and (1, 1) at its top right.
		/// </summary>
		public Vector3 WorldToViewportPoint(Vector3 position) {
			Vector3 eye = transform.position;
			return new Vector3((position.x - eye.x) / halfWidth / 2 + 0.5f,
				(position.y - eye.y) / orthographicSize / 2 + 0.5f, position.z - eye.z);
		}
	}
}
