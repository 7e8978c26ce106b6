// Stand-in for Unity's UnityEngine.RectTransform: a UI rectangle around its pivot, anchored at its parent's centre.
namespace UnityEngine
{
	public class RectTransform : Transform
	{
		public Vector2 sizeDelta;
		public Vector2 pivot = new Vector2(0.5f, 0.5f);

		public Vector2 anchoredPosition
		{
			get { return localPosition; }
			set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
		}

		// bottom left, top left, top right, bottom right
		public void GetWorldCorners (Vector3[] fourCornersArray)
		{
			// Unlike Unity, rotation and scale are ignored here.
			Vector3 bottomLeft = position - new Vector3(sizeDelta.x * pivot.x, sizeDelta.y * pivot.y, 0);
			fourCornersArray[0] = bottomLeft;
			fourCornersArray[1] = bottomLeft + new Vector3(0, sizeDelta.y, 0);
			fourCornersArray[2] = bottomLeft + new Vector3(sizeDelta.x, sizeDelta.y, 0);
			fourCornersArray[3] = bottomLeft + new Vector3(sizeDelta.x, 0, 0);
		}
	}
}
