// Stand-in for Unity's UnityEngine.Random.
namespace UnityEngine
{
	public static class Random
	{
		static System.Random random = new System.Random();

		public static void InitState (int seed)
		{
			// A seed repeats System.Random's sequence, which is not the one Unity gives for that
			// seed.
			random = new System.Random(seed);
		}

		// max is left out
		public static int Range (int min, int max)
		{
			return random.Next(min, max);
		}
	}
}
