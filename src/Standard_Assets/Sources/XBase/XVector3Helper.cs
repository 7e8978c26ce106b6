/*
 * Builds Vector3 values. The overload with no arguments returns (1, 1, 1), not zero.
 */
using UnityEngine;

public class XVector3Helper
{
	public static Vector3 Create ()
	{
		return Create(1f, 1f, 1f);
	}

	public static Vector3 Create (float x, float y, float z)
	{
		Vector3 temp = new Vector3();
		temp.Set(x, y, z);
		return temp;
	}
	
	public static Vector3 Create (Vector3 vector)
	{
		return Create(vector.x, vector.y, vector.z);
	}
}
