using UnityEngine;

public class XSingletonMonoObject<T> : XMonoObject where T : XSingletonMonoObject<T>
{
	static T instance;

	// the live instance, else one in the scene, else a new object that carries T
	public static T Instance
	{
		get
		{
			if (instance == null)
				instance = FindObjectOfType<T>();
			if (instance == null)
				new GameObject(typeof(T).Name).AddComponent<T>();
			return instance;
		}
	}

	protected override void OnAwake ()
	{
		base.OnAwake();
		instance = (T)this;
	}

	// Instance has made sure that the object exists and has awoken
	public void WakeUp ()
	{
	}
}
