/*
 * Checks the Vector3 and Transform helper extensions against hand-worked values. It also checks
 * that Log writes through the console output the base class captures.
 */
using UnityEngine;
using Xunit;

public class XVector3Tests : SceneTest
{
	static void AssertVector (float x, float y, float z, Vector3 vector)
	{
		// Rounding to four places absorbs floating-point error from the rotations.
		Assert.Equal((x, y, z), (System.MathF.Round(vector.x, 4), System.MathF.Round(vector.y, 4), System.MathF.Round(vector.z, 4)));
	}

	[Fact]
	public void TheVectorHelpersGiveDirectionsCopiesMovesRotationsAndLogs ()
	{
		Vector3 point = XVector3Helper.Create(2, 0, 0);
		AssertVector(1, 1, 1, XVector3Helper.Create());
		AssertVector(0, 1, 0, point.DirectionVector(XVector3Helper.Create(2, 5, 0)));
		AssertVector(2, 0, 0, point.Clone());
		AssertVector(3, 2, -1, point.Move(1, 2, -1));
		// Vector3 is a struct, so the earlier Move left point at (2, 0, 0): 2+2, 0+3, 0+5.
		AssertVector(4, 3, 5, point.MoveX(2).MoveY(3).MoveZ(5));
		Assert.Equal(new Vector2(2, 0), point.ToVector2());

		Vector3 pivot = XVector3Helper.Create(1, 0, 0);
		// The offset (1, 0, 0) from the pivot turned 90° about z becomes (0, 1, 0), giving (1, 1,
		// 0).
		AssertVector(1, 1, 0, point.RotateAroundPivot(pivot, XVector3Helper.Create(0, 0, 90)));
		AssertVector(1, 0, -1, point.RotateAroundPivot(pivot, Quaternion.Euler(XVector3Helper.Create(0, 90, 0))));
		Transform transform = new GameObject("Pivoted").transform;
		transform.position = point;
		// A 180° turn about z flips the offset to (-1, 0, 0), landing the transform at the origin.
		transform.RotateAroundPivot(pivot, XVector3Helper.Create(0, 0, 180));
		AssertVector(0, 0, 0, transform.position);

		point.Log("at ");
		Assert.Contains("at (2.0, 0.0, 0.0)", log.ToString());
	}
}
