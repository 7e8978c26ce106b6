/*
 * Builds colours: opaque from RGB, or an existing colour with its alpha replaced.
 */
using UnityEngine;

public class XColorHelper
{
	public static Color Create (float r, float g, float b)
	{
		return new Color(r, g, b, 1f);
	}

	public static Color Create (Color color, float alpha)
	{
		return new Color(color.r, color.g, color.b, alpha);
	}
}
