/*
 * Reads layer 0's normalized time: whole loops played plus the fraction of the current one.
 */
using UnityEngine;

public static class XAnimatorExtension
{
	public static float CurrentPlaybackTime (this Animator thisAnimator)
	{
		return thisAnimator.GetCurrentAnimatorStateInfo(0).normalizedTime;
	}
}
