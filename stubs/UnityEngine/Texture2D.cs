// Stand-in for Unity's UnityEngine.Texture2D: no pixels are kept, nothing is drawn.
namespace UnityEngine
{
	public class Texture2D : Object
	{
		public Texture2D (int width, int height)
		{
		}
	}
}
