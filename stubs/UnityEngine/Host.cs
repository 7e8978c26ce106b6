// Not Unity's API: the two entries through which the host (example/, tests/) drives this stand-in engine.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Host
	{
		// one frame: Start before a behaviour's first Update, Update on active, enabled behaviours, then the animators advance
		public static void PlayFrame (float deltaTime, params Touch[] touches)
		{
			Time.deltaTime = deltaTime;
			Time.frameCount++;
			Input.touches = touches;

			List<Behaviour> behaviours = new List<Behaviour>();
			foreach (GameObject gameObject in GameObject.scene)
				behaviours.AddRange(gameObject.components.FindAll(component => component is Behaviour).ConvertAll(component => (Behaviour)component));

			foreach (Behaviour behaviour in behaviours)
			{
				if (behaviour == null || behaviour.enabled == false || behaviour.gameObject.activeInHierarchy == false)
					continue;
				if (behaviour.started == false)
				{
					behaviour.started = true;
					behaviour.Send("Start");
				}
				behaviour.Send("Update");
			}

			foreach (Behaviour behaviour in behaviours)
			{
				if (behaviour is Animator animator && animator.enabled && animator.gameObject.activeInHierarchy)
					animator.Advance();
			}
		}

		// destroys every object, so that the next scene starts afresh
		public static void UnloadScene ()
		{
			foreach (GameObject gameObject in GameObject.scene)
			{
				gameObject.destroyed = true;
				gameObject.components.ForEach(component => component.destroyed = true);
			}
			GameObject.scene.Clear();
		}
	}
}
