using UnityEngine;

public class SceneDuengeonManager : XMonoObject
{
	public GameObject prefabTouchEffect;

	protected override void OnAwake() {
		base .OnAwake ();
		XSingletonMonoObject<DungeonManager>.Instance.WakeUp ();
		XSingletonMonoObject<HeroManager>.Instance.WakeUp ();
		XSingletonMonoObject<MonsterManager>.Instance.WakeUp ();
		XSingleton<GameSaveDataManager>.Instance.LoadFromFile ();
		XSingletonMonoObject<TouchEffectManager>.Instance.WakeUp ();

		XSingleton<XAdmobBanner>.Instance.CallAwake ("YOUR_BANNER_AD_UNIT_ID");
		XSingleton<XAdmobInterstitial>.Instance.CallAwake ("YOUR_INTERSTITIAL_AD_UNIT_ID");
		XSingleton<XAdmobInterstitial>.Instance.AutoShow (true, 600f);
	}
}
