/*
 * Each update, shows the hero's upgrade points, formatted by the exponent string table.
 */
using UnityEngine;
using UnityEngine.UI;

public class HeroInfoUpgradePoint : XMonoObject
{
	protected override void OnUpdate ()
	{
		base.OnUpdate ();
		GetComponent<Text>().text = "Upgrade Point : ".Append(ExponentTableManager.Instance.StringTable().ValueToStringWithExponent(HeroManager.Instance.CurrentHeroController().heroData.upgradePoint));
	}
}
