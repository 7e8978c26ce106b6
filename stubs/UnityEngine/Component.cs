// Stand-in for Unity's UnityEngine.Component: a part of a GameObject; it receives Unity's messages (Awake, Start, Update) by name, private ones included.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Component : Object
	{
		static Dictionary<(Type, string), MethodInfo> messageMethods = new Dictionary<(Type, string), MethodInfo>();
		internal bool awoken;
		internal bool started;

		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> ()
		{
			return gameObject.GetComponent<T>();
		}

		public T GetComponentInChildren<T> ()
		{
			return gameObject.GetComponentInChildren<T>();
		}

		internal void Wake ()
		{
			if (awoken)
				return;
			awoken = true;
			Send("Awake");
		}

		// calls the message's method of the class or its nearest base
		internal void Send (string message)
		{
			if (!messageMethods.TryGetValue((GetType(), message), out MethodInfo method))
			{
				for (Type type = GetType(); method == null && type != typeof(Component); type = type.BaseType)
					method = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				messageMethods[(GetType(), message)] = method;
			}
			method?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
		}

		internal virtual Component Copy ()
		{
			Component copy = (Component)MemberwiseClone();
			copy.awoken = false;
			copy.started = false;
			return copy;
		}
	}
}
