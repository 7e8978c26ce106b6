// Stand-in for Unity's UnityEngine.RectTransform: a UI rectangle with a centre pivot, anchored at its parent's centre.
namespace UnityEngine
{
	public class RectTransform : Transform
	{
		public Vector2 sizeDelta;

		public Vector2 anchoredPosition
		{
			get { return localPosition; }
			set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
		}
	}
}
