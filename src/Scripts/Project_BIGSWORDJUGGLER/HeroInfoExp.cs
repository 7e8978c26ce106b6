/*
 * Each update, shows the hero's current exp over the exp needed to reach the next level, both
 * formatted by the exponent string table.
 */
using UnityEngine;
using UnityEngine.UI;

public class HeroInfoExp : XMonoObject
{
	protected override void OnUpdate ()
	{
		base.OnUpdate ();
		string s = "Exp : ";
		s = s.Append(ExponentTableManager.Instance.StringTable().ValueToStringWithExponent(HeroManager.Instance.CurrentHeroController().heroData.exp));
		s = s.Append(" / ");
		s = s.Append(ExponentTableManager.Instance.StringTable().ValueToStringWithExponent(HeroData.ExpToReachLevel(HeroManager.Instance.CurrentHeroController().heroData.level + 1)));
		GetComponent<Text>().text = s;
	}
}
