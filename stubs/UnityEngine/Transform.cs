// Stand-in for Unity's UnityEngine.Transform: world position = the parent's world position + local position.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		internal List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);

		public Transform parent { get; private set; }

		public Vector3 position
		{
			// Ignores the parent's scale and rotation, which Unity applies to the world position.
			get { return parent == null ? localPosition : parent.position + localPosition; }
			set { localPosition = parent == null ? value : value - parent.position; }
		}

		public int childCount { get { return children.Count; } }

		public Transform GetChild (int index)
		{
			return children[index];
		}

		public Transform FindChild (string name)
		{
			return children.Find(child => child.gameObject.name == name);
		}

		// keeps the world position
		public void SetParent (Transform newParent)
		{
			Vector3 worldPosition = position;
			parent?.children.Remove(this);
			newParent.Adopt(this);
			position = worldPosition;
		}

		internal void Adopt (Transform child)
		{
			child.parent = this;
			children.Add(child);
		}

		internal override Component Copy ()
		{
			Transform copy = (Transform)base.Copy();
			copy.parent = null;
			copy.children = new List<Transform>();
			return copy;
		}
	}
}
