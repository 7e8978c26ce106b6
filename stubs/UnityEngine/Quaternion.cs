// Stand-in for Unity's UnityEngine.Quaternion: hands on to System.Numerics.
using System;
using Numerics = System.Numerics;

namespace UnityEngine
{
	public struct Quaternion
	{
		Numerics.Quaternion rotation;

		// z degrees around z, then x around x, then y around y, as Unity turns
		public static Quaternion Euler (Vector3 euler)
		{
			float radian = (float)(Math.PI / 180);
			return new Quaternion { rotation = Numerics.Quaternion.CreateFromYawPitchRoll(euler.y * radian, euler.x * radian, euler.z * radian) };
		}

		public static Vector3 operator * (Quaternion quaternion, Vector3 point)
		{
			Numerics.Vector3 result = Numerics.Vector3.Transform(new Numerics.Vector3(point.x, point.y, point.z), quaternion.rotation);
			return new Vector3(result.X, result.Y, result.Z);
		}
	}
}
