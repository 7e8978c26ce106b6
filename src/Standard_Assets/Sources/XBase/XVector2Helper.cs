/*
 * Builds Vector2s, with a single value used for both x and y.
 */
using UnityEngine;

public class XVector2Helper
{
	public static Vector2 Create (float value)
	{
		return Create(value, value);
	}

	public static Vector2 Create (float x, float y)
	{
		return new Vector2(x, y);
	}
}
