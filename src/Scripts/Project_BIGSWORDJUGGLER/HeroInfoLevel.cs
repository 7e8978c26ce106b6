using UnityEngine;
using UnityEngine.UI;

public class HeroInfoLevel : XMonoObject
{
	protected override void OnUpdate ()
	{
		base.OnUpdate ();
		string s = "Level : ";
		s = s.Append(XSingletonMonoObject<ExponentTableManager>.Instance.StringTable().ValueToStringWithExponent(XSingletonMonoObject<HeroManager>.Instance.CurrentHeroController().heroData.level));
		GetComponent<Text>().text = s;
	}
}
