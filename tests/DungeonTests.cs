/*
 * Checks how the dungeon scene starts, how the monster and both backgrounds scroll with the
 * distance, how a monster's level follows from the distance, and that every eighth monster is a
 * boss.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class DungeonTests : SceneTest
{
	[Fact]
	public void SceneStartWakesTheManagersAndPutsTheFirstMonster300PxAhead ()
	{
		Transform monster = BattleField.FindChild("Monster");
		Assert.NotNull(monster.GetComponent<Image>().sprite);
		// The monster starts 300 px ahead of x 400.
		Assert.Equal(400 + 300, monster.position.x, 3);
		foreach (string manager in new[] { "DungeonManager", "HeroManager", "MonsterManager", "TouchEffectManager" })
			Assert.NotNull(GameObject.Find(manager));
	}

	[Fact]
	public void TheDungeonRunScrollsTheMonsterAndBothBackgroundsWithTheDistance ()
	{
		DungeonScene.Wait(2);
		Assert.Equal(2, Dungeon.distance, 3);
		// After 2 seconds the distance is 2 and the monster has moved 100 px per unit of distance:
		// 700 - 200.
		Assert.Equal(700 - 200, Monster.transform.position.x, 1);
		Assert.Equal("Dungeon Endless - 2M", GameObject.Find("DungeonInfo").GetComponent<Text>().text);

		// far enough for the first background to wrap after one sprite width
		DungeonScene.Wait(60);
		Assert.InRange(Dungeon.distance, 13, 23);
		// Each background moves 60 px per unit of distance and, once past -720, jumps forward by
		// 1440 px, two 720 px widths.
		Assert.Equal(Wrapped(-60 * Dungeon.distance), BattleField.FindChild("Background").GetComponent<RectTransform>().anchoredPosition.x, 1.0);
		Assert.Equal(Wrapped(720 - 60 * Dungeon.distance), BattleField.FindChild("Background2").GetComponent<RectTransform>().anchoredPosition.x, 1.0);
	}

	static double Wrapped (double x)
	{
		// For distance 13 to 23, Background lies between -780 and -1380 and wraps once, while
		// Background2 lies between -60 and -660 and does not wrap.
		return x < -720 ? x + 1440 : x;
	}

	[Fact]
	public void AMonsterTakesItsLevelFromTheDistanceAndIsAttackedWhenItMeetsTheHero ()
	{
		XMemoryStream dungeonData = new XMemoryStream();
		dungeonData.Write(1);
		dungeonData.Write(55.0);
		dungeonData.Position = 0;
		// A stream holding 1 and then 55.0 is read as the dungeon's data, and the monster is reset
		// so that it is built from that distance.
		Dungeon.ReadFrom(dungeonData);
		MonsterManager.Instance.Reset();

		// Distance 55 gives level 55 / 10 = 5, truncated, plus 1, which is 6.
		Assert.Equal(6, Monster.level);
		Assert.Equal(3 * HeroParameter.Value(HeroParameter.Type.AttackPower, 6), Monster.totalHealth);
		Assert.Equal(MonsterDataSource.SpriteFileName(Monster.monsterIdentifier), Monster.GetComponent<Image>().sprite.name);

		PlayUntil(() => Monster.metHero);
		DungeonScene.Wait(DungeonScene.FrameSeconds);
		Assert.Equal(HeroController.State.Attack, Hero.state);
	}

	[Fact]
	public void EveryEighthMonsterIsABossOfHigherLevelAndScale ()
	{
		for (int number = 1; number <= 8; number++)
		{
			if (number > 1)
			{
				PlayUntil(() => Monster.currentHealth <= 0);
				PlayUntil(() => Monster.currentHealth > 0);
			}
			int level = (int)(Dungeon.distance / 10) + 1;
			// A boss's level is (level + 2) x 1.3, truncated, so level 1 gives 3 x 1.3 = 3.9,
			// shown as 3; a boss is also drawn at scale 1.5.
			Assert.Equal(number == 8 ? (int)((level + 2) * 1.3f) : level, Monster.level);
			Assert.Equal(number == 8 ? 1.5f : 1f, Monster.transform.localScale.x);
		}
	}
}
