/*
 * Drives the touch system through DungeonScene taps and waits. It checks the boosts a tap gives,
 * the visual effect, and how taps are counted. It also checks which taps the battle field accepts,
 * and how its pivot moves that area.
 */
using UnityEngine;
using Xunit;

public class TouchTests : SceneTest
{
	[Fact]
	public void ATapOnTheBattleFieldBoostsAllFiveParametersForASecondAndPlaysATouchEffect ()
	{
		DungeonScene.Tap(360, 900);
		HeroData heroData = Hero.heroData;
		Assert.Equal(1, DungeonTouchManager.Instance.ValidTouchUnitCount());
		// Expected boosts are +10% attack power, +5% attack speed, +3% critical chance, +5%
		// critical damage and +3% move speed over bases of 3.3, 1, 0.1, 1 and 1.
		Assert.Equal(3.3 * 1.1, heroData.Parameter(HeroParameter.Type.AttackPower).Value(), 5);
		Assert.Equal(1.05, heroData.Parameter(HeroParameter.Type.AttackSpeed).Value(), 5);
		Assert.Equal(0.1 * 1.03, heroData.Parameter(HeroParameter.Type.CriticalChance).Value(), 5);
		Assert.Equal(1.05, heroData.Parameter(HeroParameter.Type.CriticalDamage).Value(), 5);
		Assert.Equal(1.03, heroData.Parameter(HeroParameter.Type.MoveSpeed).Value(), 5);

		GameObject touchEffect = BattleField.FindChild("TouchEffect").gameObject;
		Assert.True(touchEffect.activeSelf);
		Assert.Equal(360, touchEffect.transform.position.x);
		Assert.Equal(900, touchEffect.transform.position.y);
		// The effect hides after 0.5 s, but the touch itself stays counted until 1 s has passed.
		DungeonScene.Wait(0.5f);
		Assert.False(touchEffect.activeSelf);
		DungeonScene.Wait(0.5f);
		Assert.Equal(0, DungeonTouchManager.Instance.ValidTouchUnitCount());
	}

	[Fact]
	public void OnlyTapsInsideTheBattleFieldCountAtMostTenAtOnceEachForOneSecond ()
	{
		// Taps at y 100 and 1101 fall outside the field, while the tap at y 1099 below is
		// accepted.
		DungeonScene.Tap(360, 100);
		DungeonScene.Tap(360, 1101);
		Assert.Equal(0, DungeonTouchManager.Instance.ValidTouchUnitCount());
		Assert.Null(BattleField.FindChild("TouchEffect"));

		// Eleven taps are made, but the eleventh is refused because at most ten count at once.
		for (int tap = 0; tap < 11; tap++)
			DungeonScene.Tap(0, 700);
		Assert.Equal(10, DungeonTouchManager.Instance.ValidTouchUnitCount());
		DungeonScene.Wait(0.3f);
		DungeonScene.Tap(719, 1099);
		// At 1.0 s the first ten expire; the later tap is only 0.7 s old and 0.3 s more expires
		// it.
		DungeonScene.Wait(0.7f);
		Assert.Equal(1, DungeonTouchManager.Instance.ValidTouchUnitCount());
		DungeonScene.Wait(0.3f);
		Assert.Equal(0, DungeonTouchManager.Instance.ValidTouchUnitCount());
	}

	[Fact]
	public void TheBattleFieldsScreenRectangleStandsOnItsPivot ()
	{
		RectTransform battleField = (RectTransform)BattleField;
		// Moving the pivot to bottom centre shifts the accepted area up: the tap at y 1050 counts,
		// but the one at 750 leaves the count at 1.
		battleField.pivot = new Vector2(0.5f, 0);
		DungeonScene.Tap(360, 1050);
		Assert.Equal(1, DungeonTouchManager.Instance.ValidTouchUnitCount());
		DungeonScene.Tap(360, 750);
		Assert.Equal(1, DungeonTouchManager.Instance.ValidTouchUnitCount());
	}
}
