/*
 * Lazily gives one component T, creating a new object named after T on first use.
 */
using UnityEngine;

public class XSingleton<T> : MonoBehaviour where T : XSingleton<T>
{
	static T instance;

	public static T Instance
	{
		get
		{
			if (instance == null)
				instance = new GameObject(typeof(T).Name).AddComponent<T>();
			return instance;
		}
	}
}
