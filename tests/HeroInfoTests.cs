/*
 * Checks the hero info panel's texts and colours, the unit letters used for big numbers, and how
 * the upgrade buttons spend points and show whether they can be used.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HeroInfoTests : SceneTest
{
	static readonly string[] parameterLabels = { "HeroInfoParameterAttackPower", "HeroInfoParameterAttackSpeed", "HeroInfoParameterCriticalChance", "HeroInfoParameterCriticalDamage", "HeroInfoParameterMoveSpeed" };

	[Fact]
	public void TheHeroInfoPanelShowsTheHeroAndTurnsTheParametersRedWhileBoosted ()
	{
		Hero.heroData.soulPoint = 1234;
		// One frame passes so that the panel shows the new soul point.
		DungeonScene.Wait(DungeonScene.FrameSeconds);
		Assert.Equal("Level : 1", TextOf("HeroInfoLevel").text);
		Assert.Equal("Exp : 0 / 122", TextOf("HeroInfoExp").text);
		Assert.Equal("Attack : 3.3", TextOf("HeroInfoParameterAttackPower").text);
		Assert.Equal("Attack Speed : 100%", TextOf("HeroInfoParameterAttackSpeed").text);
		Assert.Equal("Crit Chance : 10.0%", TextOf("HeroInfoParameterCriticalChance").text);
		Assert.Equal("Crit Damage : 100%", TextOf("HeroInfoParameterCriticalDamage").text);
		Assert.Equal("Move Speed : 100%", TextOf("HeroInfoParameterMoveSpeed").text);
		// 1234 reaches the A unit, the thousands, and shows two decimals: 1.23A.
		Assert.Equal("Soul Point : 1.23A", TextOf("HeroInfoSoulPoint").text);
		Assert.Equal("Upgrade Point : 0", TextOf("HeroInfoUpgradePoint").text);
		foreach (string label in parameterLabels)
			Assert.Equal(new Color(1, 1, 1, 1), TextOf(label).color);

		// A tap at this point boosts the parameters: every label turns red and the crit chance
		// rises from 10.0% to 10.3%.
		DungeonScene.Tap(360, 900);
		foreach (string label in parameterLabels)
			Assert.Equal(new Color(223f / 255f, 72f / 255f, 72f / 255f, 1), TextOf(label).color);
		Assert.Equal("Crit Chance : 10.3%", TextOf("HeroInfoParameterCriticalChance").text);
	}

	[Theory]
	[InlineData(3.3, "3.3")]
	[InlineData(15.888, "15.89")]
	[InlineData(999, "999")]
	[InlineData(999.999, "1A")]
	[InlineData(1000, "1A")]
	[InlineData(1234, "1.23A")]
	[InlineData(999999.999, "1B")]
	[InlineData(1e78, "1Z")]
	[InlineData(1e81, "1AA")]
	[InlineData(1e159, "1AAA")]
	[InlineData(2.5e236, "250ZZZ")]
	public void BigNumbersTakeTheUnitLettersOfTheExponentTable (double value, string text)
	{
		Assert.Equal(text, ExponentTableManager.Instance.StringTable().ValueToStringWithExponent(value));
	}

	[Fact]
	public void AnUpgradeButtonShowsItsPointsAndAClickSpendsOne ()
	{
		GameObject button = GameObject.Find("AttackSpeed");
		Hero.heroData.upgradePoint = 1;
		DungeonScene.Wait(DungeonScene.FrameSeconds);
		Assert.Equal("button_valid", button.GetComponent<Image>().sprite.name);
		// A usable button lists the parameter's spent soul and upgrade points above the word
		// Upgrade; once it can no longer be used, it spells them out instead.
		Assert.Equal("Sp : 0 , Up : 0\nUpgrade", TextOf("AttackSpeed").text);

		DungeonScene.Click("AttackSpeed");
		Assert.Equal(1, Hero.heroData.Parameter(HeroParameter.Type.AttackSpeed).upgradePoint);
		Assert.Equal(0, Hero.heroData.upgradePoint);
		Assert.Equal("button_invalid", button.GetComponent<Image>().sprite.name);
		Assert.Equal("Soul Point : 0\nUpgrade Point : 1", TextOf("AttackSpeed").text);
	}

	[Fact]
	public void AnUpgradeSpendsASoulPointFirstNothingWithoutPointsAndIsInvalidAtMaxPoint ()
	{
		HeroParameter moveSpeed = Hero.heroData.Parameter(HeroParameter.Type.MoveSpeed);
		Hero.heroData.soulPoint = 1;
		Hero.heroData.upgradePoint = 1;
		DungeonScene.Click("MoveSpeed");
		// With one point of each kind, the first click spends the soul point; the second spends
		// the upgrade point; the third finds none and changes nothing.
		Assert.Equal((1, 0), (moveSpeed.soulPoint, moveSpeed.upgradePoint));
		Assert.Equal((0.0, 1.0), (Hero.heroData.soulPoint, Hero.heroData.upgradePoint));
		DungeonScene.Click("MoveSpeed");
		DungeonScene.Click("MoveSpeed");
		Assert.Equal((1, 1), (moveSpeed.soulPoint, moveSpeed.upgradePoint));
		Assert.Equal(0, Hero.heroData.TotalPoint());

		Hero.heroData.upgradePoint = 1;
		// The parameter already holds 1 soul point, so its total goes from MaxPoint - 1, when the
		// button can still be used, to MaxPoint, when it cannot.
		moveSpeed.upgradePoint = HeroParameter.MaxPoint(HeroParameter.Type.MoveSpeed) - 2;
		DungeonScene.Wait(DungeonScene.FrameSeconds);
		Assert.Equal("button_valid", GameObject.Find("MoveSpeed").GetComponent<Image>().sprite.name);
		moveSpeed.upgradePoint++;
		DungeonScene.Wait(DungeonScene.FrameSeconds);
		Assert.Equal("button_invalid", GameObject.Find("MoveSpeed").GetComponent<Image>().sprite.name);
	}
}
