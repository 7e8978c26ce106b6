/*
 * Each update, shows the hero's critical damage as a percentage and turns the text red while any
 * touch unit is valid.
 */
using UnityEngine;
using UnityEngine.UI;

public class HeroInfoParameterCriticalDamage : XMonoObject
{
	protected override void OnUpdate ()
	{
		base.OnUpdate ();
		string s = "Crit Damage : ";
		// Multiplies by 100 before formatting, so a value of 1.5 is shown as 150%.
		s = s.Append(ExponentTableManager.Instance.StringTable().ValueToStringWithExponent(
			HeroManager.Instance.CurrentHeroController().heroData.Parameter(HeroParameter.Type.CriticalDamage).Value() * 100f
			)
			);
		s = s.Append("%");
		GetComponent<Text>().text = s;
		if(DungeonTouchManager.Instance.ValidTouchUnitCount() > 0)
		{
			GetComponent<Text>().color = XColorHelper.Create(223f / 255f, 72f / 255f, 72f / 255f);
		}
		else
		{
			GetComponent<Text>().color = XColorHelper.Create(1f, 1f, 1f);
		}
	}
}
