/*
 * The width in pixels of the sprite's rectangle within its texture.
 */
using UnityEngine;

public static class XSpriteExtension
{
	public static float SizeWidthPixel (this Sprite thisSprite)
	{
		return thisSprite.rect.width;
	}
}
