using UnityEngine;

/// <summary>
/// Base for the game's scripts. Subclasses override OnAwake, OnStart, OnUpdate and OnTouch, not
/// Unity's message methods.
/// </summary>
public class XMonoObject : MonoBehaviour
{
	void Awake ()
	{
		OnAwake();
	}

	void Start ()
	{
		OnStart();
	}

	// OnTouch comes first in a frame that holds new touches
	void Update ()
	{
		if (XInputManager.Instance.ValidUnitList(XInputUnit.State.Pressed).Count > 0)
			OnTouch();
		OnUpdate();
	}

	protected virtual void OnAwake ()
	{
	}

	protected virtual void OnStart ()
	{
	}

	protected virtual void OnUpdate ()
	{
	}

	protected virtual void OnTouch ()
	{
	}

	public bool Active ()
	{
		return gameObject.activeSelf;
	}

	public void Active (bool active)
	{
		gameObject.SetActive(active);
	}

	// keeps the world position
	public void AttachTo (Transform parent)
	{
		transform.SetParent(parent);
	}
}
