// Stand-in for Unity's UnityEngine.Time: the host sets it each frame.
namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }

		public static int frameCount { get; internal set; }
	}
}
