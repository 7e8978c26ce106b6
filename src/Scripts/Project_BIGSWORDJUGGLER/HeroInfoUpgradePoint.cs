using UnityEngine;
using UnityEngine.UI;

public class HeroInfoUpgradePoint : XMonoObject
{
	protected override void OnUpdate ()
	{
		base.OnUpdate ();
		GetComponent<Text>().text = "Upgrade Point : ".Append(XSingletonMonoObject<ExponentTableManager>.Instance.StringTable().ValueToStringWithExponent(XSingletonMonoObject<HeroManager>.Instance.CurrentHeroController().heroData.upgradePoint));
	}
}
