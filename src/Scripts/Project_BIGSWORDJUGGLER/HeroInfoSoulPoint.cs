using UnityEngine;
using UnityEngine.UI;

public class HeroInfoSoulPoint : XMonoObject
{
	protected override void OnUpdate ()
	{
		base.OnUpdate ();
		GetComponent<Text>().text = "Soul Point : ".Append(XSingletonMonoObject<ExponentTableManager>.Instance.StringTable().ValueToStringWithExponent(XSingletonMonoObject<HeroManager>.Instance.CurrentHeroController().heroData.soulPoint));
	}
}
