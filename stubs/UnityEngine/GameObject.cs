// Stand-in for Unity's UnityEngine.GameObject: a scene object with components, children and an active state; its transform is a RectTransform.
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject : Object
	{
		internal static List<GameObject> scene = new List<GameObject>();
		internal List<Component> components = new List<Component>();
		bool active = true;

		public Transform transform { get; private set; }

		public GameObject (string name) : this(name, new RectTransform())
		{
		}

		GameObject (string name, Transform transform)
		{
			this.name = name;
			this.transform = Attach(transform);
			scene.Add(this);
		}

		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy
		{
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public static GameObject Find (string name)
		{
			// Matches the exact name only, whereas Unity also reads a name containing / as a path
			// through the hierarchy.
			return scene.Find(gameObject => gameObject.name == name && gameObject.activeInHierarchy);
		}

		public void SetActive (bool value)
		{
			active = value;
			if (activeInHierarchy)
				Wake();
		}

		void Wake ()
		{
			foreach (Component component in components.ToArray())
				component.Wake();
			foreach (Transform child in transform.children.ToArray())
			{
				if (child.gameObject.active)
					child.gameObject.Wake();
			}
		}

		public T GetComponent<T> ()
		{
			foreach (Component component in components)
			{
				if (component is T found)
					return found;
			}
			return default(T);
		}

		public T GetComponentInChildren<T> ()
		{
			T found = GetComponent<T>();
			// Searches inactive children too, unlike Unity, whose GetComponentInChildren skips
			// them by default.
			for (int index = 0; found == null && index < transform.childCount; index++)
				found = transform.GetChild(index).gameObject.GetComponentInChildren<T>();
			return found;
		}

		public T AddComponent<T> () where T : Component
		{
			T component = Attach(System.Activator.CreateInstance<T>());
			if (activeInHierarchy)
				component.Wake();
			return component;
		}

		T Attach<T> (T component) where T : Component
		{
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		// a copy of this object with its components and children, none of them awoken yet
		internal GameObject Clone ()
		{
			GameObject copy = new GameObject(name, (Transform)transform.Copy());
			copy.active = active;
			for (int index = 1; index < components.Count; index++)
				copy.Attach(components[index].Copy());
			foreach (Transform child in transform.children)
				copy.transform.Adopt(child.gameObject.Clone().transform);
			return copy;
		}
	}
}
