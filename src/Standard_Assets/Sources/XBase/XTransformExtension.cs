using UnityEngine;

public static class XTransformExtension
{
	public static void SetPositionX (this Transform thisTransform, float x)
	{
		thisTransform.position = XVector3Helper.Create(x, thisTransform.position.y, thisTransform.position.z);
	}

	public static void SetPositionY (this Transform thisTransform, float y)
	{
		thisTransform.position = XVector3Helper.Create(thisTransform.position.x, y, thisTransform.position.z);
	}

	public static void MovePosition (this Transform thisTransform, float moveX, float moveY)
	{
		thisTransform.position = thisTransform.position.Move(moveX, moveY, 0);
	}

	// the rectangle in screen pixels: on a Screen Space Overlay canvas the world position is the pixel position
	public static Rect RectScreenCoordinate (this RectTransform thisTransform)
	{
		Vector3 center = thisTransform.position;
		Vector2 size = thisTransform.sizeDelta;
		return new Rect(center.x - size.x / 2, center.y - size.y / 2, size.x, size.y);
	}
}
