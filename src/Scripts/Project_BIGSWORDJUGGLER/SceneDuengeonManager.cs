/*
 * Scene entry point: on awake it starts the game managers, loads saved progress and sets up banner
 * and interstitial ads.
 */
using UnityEngine;

public class SceneDuengeonManager : XMonoObject
{
	public GameObject prefabTouchEffect;

	protected override void OnAwake() {
		base.OnAwake ();
		DungeonManager.Instance.WakeUp ();
		HeroManager.Instance.WakeUp ();
		MonsterManager.Instance.WakeUp ();
		// Runs after the three managers wake, because loading writes into their current
		// controllers.
		GameSaveDataManager.Instance.LoadFromFile ();
		TouchEffectManager.Instance.WakeUp ();

		XAdmobBanner.Instance.CallAwake ("YOUR_BANNER_AD_UNIT_ID");
		XAdmobInterstitial.Instance.CallAwake ("YOUR_INTERSTITIAL_AD_UNIT_ID");
		XAdmobInterstitial.Instance.AutoShow (true, 600f);
	}
}
