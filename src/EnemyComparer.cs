using UnityEngine;

public partial class EnemyBase {
	public partial class EnemyComparer {
		/// <summary>
		/// Orders enemy GameObjects by their x position.
		/// </summary>
		public int Compare(object x, object y) {
			return ((GameObject) x).transform.position.x.CompareTo(((GameObject) y).transform.position.x);
		}
	}
}
