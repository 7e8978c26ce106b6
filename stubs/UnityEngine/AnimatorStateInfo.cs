// Stand-in for Unity's UnityEngine.AnimatorStateInfo.
namespace UnityEngine
{
	public struct AnimatorStateInfo
	{
		public float normalizedTime;
	}
}
