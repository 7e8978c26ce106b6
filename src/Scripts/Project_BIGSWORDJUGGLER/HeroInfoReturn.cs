using UnityEngine;
using UnityEngine.UI;

public class HeroInfoReturn : XMonoObject
{
	protected override void OnUpdate ()
	{
		base.OnUpdate ();
		GetComponentInChildren<Text>().text = "Return to the gate\n( + ".Append(XSingletonMonoObject<DungeonManager>.Instance.CurrentDungeonController().CurrentRewardSoulPoint()).Append(" Soul Points )");
	}
	
	public void OnButtonClicked()
	{
		double rewardTemp = XSingletonMonoObject<DungeonManager>.Instance.CurrentDungeonController().CurrentRewardSoulPoint();
		XSingletonMonoObject<DungeonManager>.Instance.Reset();
		XSingletonMonoObject<HeroManager>.Instance.Reset();
		XSingletonMonoObject<HeroManager>.Instance.CurrentHeroController().heroData.soulPoint += rewardTemp;
		XSingletonMonoObject<MonsterManager>.Instance.Reset();
		XSingleton<GameSaveDataManager>.Instance.SaveToFile();
	}
}
