/*
 * Each update, shows the hero's soul points, formatted by the exponent string table.
 */
using UnityEngine;
using UnityEngine.UI;

public class HeroInfoSoulPoint : XMonoObject
{
	protected override void OnUpdate ()
	{
		base.OnUpdate ();
		GetComponent<Text>().text = "Soul Point : ".Append(ExponentTableManager.Instance.StringTable().ValueToStringWithExponent(HeroManager.Instance.CurrentHeroController().heroData.soulPoint));
	}
}
