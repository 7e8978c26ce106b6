/*
 * Button that shows the soul point reward for returning to the gate. A click resets the dungeon,
 * hero and monsters, adds the reward and saves.
 */
using UnityEngine;
using UnityEngine.UI;

public class HeroInfoReturn : XMonoObject
{
	protected override void OnUpdate ()
	{
		base.OnUpdate ();
		GetComponentInChildren<Text>().text = "Return to the gate\n( + ".Append(DungeonManager.Instance.CurrentDungeonController().CurrentRewardSoulPoint()).Append(" Soul Points )");
	}
	
	public void OnButtonClicked()
	{
		// The reward is read before the resets and added after HeroManager.Reset, so it lands on
		// the reset hero.
		double rewardTemp = DungeonManager.Instance.CurrentDungeonController().CurrentRewardSoulPoint();
		DungeonManager.Instance.Reset();
		HeroManager.Instance.Reset();
		HeroManager.Instance.CurrentHeroController().heroData.soulPoint += rewardTemp;
		MonsterManager.Instance.Reset();
		GameSaveDataManager.Instance.SaveToFile();
	}
}
