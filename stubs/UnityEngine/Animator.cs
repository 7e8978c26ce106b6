// Stand-in for Unity's UnityEngine.Animator: every clip lasts one second; the host advances the state's normalized time each frame.
namespace UnityEngine
{
	public class Animator : Behaviour
	{
		float normalizedTime;

		public float speed { get; set; } = 1;

		public void Play (string stateName, int layer, float normalizedTime)
		{
			this.normalizedTime = normalizedTime;
		}

		public AnimatorStateInfo GetCurrentAnimatorStateInfo (int layerIndex)
		{
			return new AnimatorStateInfo { normalizedTime = normalizedTime };
		}

		internal void Advance ()
		{
			normalizedTime += Time.deltaTime * speed;
		}
	}
}
