/*
 * Extension methods that set or shift a Transform's world position one axis at a time, and read a
 * RectTransform's rectangle in screen pixels.
 */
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

	// the rectangle in screen pixels: on a Screen Space Overlay canvas the world corners are pixel positions
	public static Rect RectScreenCoordinate (this RectTransform thisTransform)
	{
		Vector3[] corners = new Vector3[4];
		thisTransform.GetWorldCorners(corners);
		// Corner 0 is bottom left and corner 2 is top right, so a 100 by 50 rectangle with its
		// bottom left at (10, 20) gives width 110 - 10 = 100 and height 70 - 20 = 50.
		return new Rect(corners[0].x, corners[0].y, corners[2].x - corners[0].x, corners[2].y - corners[0].y);
	}
}
