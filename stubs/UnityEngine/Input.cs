// Stand-in for Unity's UnityEngine.Input: the touches that the host gives the frame.
namespace UnityEngine
{
	public static class Input
	{
		internal static Touch[] touches = new Touch[0];

		public static int touchCount { get { return touches.Length; } }

		public static Touch GetTouch (int index)
		{
			return touches[index];
		}
	}
}
