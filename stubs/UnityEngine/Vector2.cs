// Stand-in for Unity's UnityEngine.Vector2.
namespace UnityEngine
{
	/// <summary>
	/// Unity's Vector2 also has arithmetic and an approximate ==; this stub has neither.
	/// </summary>
	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2 (float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector3 (Vector2 vector)
		{
			return new Vector3(vector.x, vector.y, 0);
		}

		public static implicit operator Vector2 (Vector3 vector)
		{
			return new Vector2(vector.x, vector.y);
		}
	}
}
