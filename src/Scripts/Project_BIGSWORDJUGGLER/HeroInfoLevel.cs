/*
 * Each update, writes the current hero's level into the attached Text, formatted by the exponent
 * string table.
 */
using UnityEngine;
using UnityEngine.UI;

public class HeroInfoLevel : XMonoObject
{
	protected override void OnUpdate ()
	{
		base.OnUpdate ();
		string s = "Level : ";
		s = s.Append(ExponentTableManager.Instance.StringTable().ValueToStringWithExponent(HeroManager.Instance.CurrentHeroController().heroData.level));
		GetComponent<Text>().text = s;
	}
}
