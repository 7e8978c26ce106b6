/*
 * Checks that Return restarts the run at level 1 and distance 0, keeps the soul points and adds
 * the reward, and checks the reward for a range of levels.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class ReturnTests : SceneTest
{
	[Fact]
	public void ReturnRestartsTheRunAtLevelOneKeepingSoulPointsAndAddingTheReward ()
	{
		DungeonScene.Wait(2);
		HeroData heroData = Hero.heroData;
		heroData.level = 9;
		heroData.exp = 50;
		heroData.soulPoint = 2;
		heroData.upgradePoint = 1;
		heroData.Parameter(HeroParameter.Type.AttackPower).soulPoint = 4;
		heroData.Parameter(HeroParameter.Type.AttackPower).upgradePoint = 5;
		DungeonScene.Wait(DungeonScene.FrameSeconds);
		// At level 9 the reward is 9 / 3 x (9 / 30 + 1) = 3 x 1 = 3.
		Assert.Equal("Return to the gate\n( + 3 Soul Points )", TextOf("Return").text);

		DungeonScene.Click("Return");
		heroData = Hero.heroData;
		Assert.Equal((1.0, 0.0, 0.0), (heroData.level, heroData.exp, heroData.upgradePoint));
		Assert.Equal(2 + 3, heroData.soulPoint);
		// A parameter keeps the soul points spent on it and loses its upgrade points.
		Assert.Equal((4, 0), (heroData.Parameter(HeroParameter.Type.AttackPower).soulPoint, heroData.Parameter(HeroParameter.Type.AttackPower).upgradePoint));
		// These ranges allow for the frame that plays after the click.
		Assert.InRange(Dungeon.distance, 0, 0.05);
		Assert.InRange(BattleField.FindChild("Background").GetComponent<RectTransform>().anchoredPosition.x, -3, 0);
		Assert.InRange(BattleField.FindChild("Background2").GetComponent<RectTransform>().anchoredPosition.x, 717, 720);
		Assert.Equal(1, Monster.level);
		Assert.InRange(Monster.transform.position.x, 690, 700);
		Assert.Equal(Monster.totalHealth, Monster.currentHealth);
		Assert.True(File.Exists(GameSaveDataManager.Instance.SaveFilePath()));
	}

	/// <summary>
	/// With integer division, 29 gives 9 x 1 = 9, 30 gives 10 x 2 = 20, 95 gives 31 x 4 = 124, and
	/// 3000 is held at 999.
	/// </summary>
	[Theory]
	[InlineData(2, 0)]
	[InlineData(29, 9)]
	[InlineData(30, 20)]
	[InlineData(95, 124)]
	[InlineData(3000, 999)]
	public void TheRewardIsLevelOverThreeTimesLevelOverThirtyPlusOneAtMost999 (double level, double reward)
	{
		Hero.heroData.level = level;
		Assert.Equal(reward, Dungeon.CurrentRewardSoulPoint());
	}
}
