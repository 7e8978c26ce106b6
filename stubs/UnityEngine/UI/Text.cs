// Stand-in for Unity's UnityEngine.UI.Text: nothing is drawn; the host reads what it would show.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text;
		public Color color = new Color(1, 1, 1, 1);
	}
}
