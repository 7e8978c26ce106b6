/*
 * Loads the sprite at folder/name under Resources, or null if none is there.
 */
using UnityEngine;

public class XResourceLoader
{
	public static Sprite LoadSprite (string folder, string name)
	{
		return Resources.Load<Sprite>(folder + "/" + name);
	}
}
