/*
 * Plays the dungeon scene until set moments, then checks a hit's visible effects, the normal and
 * critical damage values, what a kill does, and a large exp gain that spans several levels.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CombatTests : SceneTest
{
	static Text NewestDamageNumber ()
	{
		// Numbers fade as they rise, so the active DamageNumber child with the highest alpha is
		// the most recent hit.
		Text newest = null;
		for (int index = 0; index < Monster.transform.childCount; index++)
		{
			GameObject child = Monster.transform.GetChild(index).gameObject;
			if (child.name == "DamageNumber" && child.activeSelf && (newest == null || child.GetComponent<Text>().color.a > newest.color.a))
				newest = child.GetComponent<Text>();
		}
		return newest;
	}

	[Fact]
	public void AHitShrinksTheHPBarShowsTheHitEffectAndAFloatingFadingDamageNumber ()
	{
		Image hitEffect = Monster.transform.FindChild("HitEffect").GetComponent<Image>();
		PlayUntil(() => hitEffect.enabled);
		Text number = NewestDamageNumber();
		Assert.Equal(System.Math.Round(Monster.totalHealth - Monster.currentHealth, 2).ToString(), number.text);
		// At full health the bar is 100 wide and it shrinks with the health that is left, so half
		// health gives 50; the check holds to 3 decimals.
		Assert.Equal(100 * Monster.currentHealth / Monster.totalHealth, Monster.transform.FindChild("HPBar").GetComponent<RectTransform>().sizeDelta.x, 3);

		float y = number.transform.position.y;
		DungeonScene.Wait(0.3f);
		Assert.False(hitEffect.enabled);
		// After 0.3 s the hit effect is off and the number has risen and faded below 0.6 alpha;
		// 0.3 s later it is hidden.
		Assert.True(number.transform.position.y > y && number.color.a < 0.6f);
		DungeonScene.Wait(0.3f);
		Assert.False(number.gameObject.activeSelf);

		// the hits go on at AttackSpeed: white AttackPower, or on a critical roll red, x (1 + CriticalDamage) and 1.3 x
		bool[] seen = new bool[2];
		// The loop stops once both a normal and a critical hit have been seen, and allows at most
		// 60 hits for the random critical roll.
		for (int hit = 0; hit < 60 && (seen[0] && seen[1]) == false; hit++)
		{
			PlayUntil(() => hitEffect.enabled == false);
			PlayUntil(() => hitEffect.enabled);
			number = NewestDamageNumber();
			bool critical = number.color.g == 0;
			// With CriticalDamage at 100%, a critical hit deals 3.3 x (1 + 1) = 6.6.
			Assert.Equal(critical ? "6.6" : "3.3", number.text);
			Assert.Equal(critical ? 1.3f : 1f, number.transform.localScale.x);
			seen[critical ? 1 : 0] = true;
		}
		Assert.True(seen[0] && seen[1]);
	}

	[Fact]
	public void AKillGivesExpSavesAndBringsTheNextMonsterOnceTheNumbersAreGone ()
	{
		MonsterController monster = Monster;
		double exp = monster.Exp();
		PlayUntil(() => monster.currentHealth <= 0);
		PlayUntil(() => Hero.state == HeroController.State.Move);
		Assert.Equal(exp, Hero.heroData.exp, 6);
		Assert.True(File.Exists(GameSaveDataManager.Instance.SaveFilePath()));
		// The same object is reused for the next monster: once its health is back above 0 it is at
		// full health and at x 700 again.
		Assert.True(monster.Alive());

		PlayUntil(() => monster.currentHealth > 0);
		Assert.False(monster.Alive());
		Assert.Equal(monster.totalHealth, monster.currentHealth);
		Assert.Equal(700, monster.transform.position.x, 5.0);
	}

	[Fact]
	public void ExpLevelsUpSeveralTimesAtOnceKeepingWhatIsLeftOver ()
	{
		Hero.GetExp(300);
		Assert.Equal(3, Hero.heroData.level);
		Assert.Equal(2, Hero.heroData.upgradePoint);
		// 300 exp from level 1 pays for level 2 and level 3, gives one upgrade point per level
		// gained, and keeps the rest as exp.
		Assert.Equal(300 - HeroData.ExpToReachLevel(2) - HeroData.ExpToReachLevel(3), Hero.heroData.exp, 6);
	}
}
