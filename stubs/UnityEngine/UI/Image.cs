// Stand-in for Unity's UnityEngine.UI.Image: nothing is drawn; the host reads what it would show.
namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		public Sprite sprite;
		public Color color = new Color(1, 1, 1, 1);
	}
}
