/*
 * Extension methods on Vector3 and Transform: the direction to a point, conversion to Vector2,
 * copies moved on one or all axes, rotation around a pivot, and debug logging. Vector3 is a struct
 * passed by value, so the methods that return a vector leave the receiver unchanged. The Transform
 * overloads write the rotated position back.
 */
using UnityEngine;

public static class XVector3Extension
{
	public static Vector3 DirectionVector (this Vector3 thisVector, Vector3 to)
	{
		// Normalized, so the length is 1 whatever the distance; if both points are equal, Unity
		// returns the zero vector.
		return (to - thisVector).normalized;
	}

	public static Vector2 ToVector2 (this Vector3 thisVector)
	{
		// The implicit conversion drops z, so (1, 2, 3) becomes (1, 2).
		return thisVector;
	}
	
	public static Vector3 Clone (this Vector3 thisVector)
	{
		return XVector3Helper.Create(thisVector);
	}
	
	public static Vector3 Move (this Vector3 thisVector, float moveX, float moveY, float moveZ)
	{
		return XVector3Helper.Create(thisVector.x + moveX, thisVector.y + moveY, thisVector.z + moveZ);
	}
	
	public static Vector3 MoveX (this Vector3 thisVector, float value)
	{
		Vector3 temp = thisVector;
		temp.x += value;
		return temp;
	}
	
	public static Vector3 MoveY (this Vector3 thisVector, float value)
	{
		Vector3 temp = thisVector;
		temp.y += value;
		return temp;
	}
	
	public static Vector3 MoveZ (this Vector3 thisVector, float value)
	{
		Vector3 temp = thisVector;
		temp.z += value;
		return temp;
	}
	
	public static Vector3 RotateAroundPivot (this Vector3 Point, Vector3 Pivot, Quaternion Angle)
	{
		// Rotates the offset from the pivot, then adds the pivot back. Rotating (1, 0, 0) about
		// the origin by 90 degrees on y gives (0, 0, -1).
		return Angle * (Point - Pivot) + Pivot;
	}
	
	public static Vector3 RotateAroundPivot (this Vector3 Point, Vector3 Pivot, Vector3 Euler)
	{
		return Point.RotateAroundPivot(Pivot, Quaternion.Euler(Euler));
	}
	
	public static void RotateAroundPivot (this Transform Me, Vector3 Pivot, Quaternion Angle)
	{
		Me.position = Me.position.RotateAroundPivot(Pivot, Angle);
	}
	
	public static void RotateAroundPivot (this Transform Me, Vector3 Pivot, Vector3 Euler)
	{
		Me.position = Me.position.RotateAroundPivot(Pivot, Quaternion.Euler(Euler));
	}
	
	public static void Log( this Vector3 thisVector)
	{
		Debug.Log(thisVector);
	}
	
	public static void Log( this Vector3 thisVector, string tag)
	{
		Debug.Log(tag + thisVector.ToString());
	}
}
