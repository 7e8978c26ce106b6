/*
 * Checks that the save file restores the distance and the hero, that it holds the number 1
 * followed by the AES-encrypted dungeon and hero data, and that loading without a file changes
 * nothing.
 */
using System.Security.Cryptography;
using UnityEngine;
using Xunit;

public class SaveTests : SceneTest
{
	[Fact]
	public void TheSaveFileRestoresTheDistanceAndTheHero ()
	{
		DungeonScene.Wait(1);
		HeroData heroData = Hero.heroData;
		heroData.level = 7;
		heroData.exp = 12.5;
		heroData.soulPoint = 3;
		heroData.upgradePoint = 2;
		heroData.Parameter(HeroParameter.Type.CriticalDamage).soulPoint = 4;
		heroData.Parameter(HeroParameter.Type.CriticalDamage).upgradePoint = 1;
		double distance = Dungeon.distance;
		GameSaveDataManager.Instance.SaveToFile();

		// Unloading and reloading the scene builds new objects, so the restored values can only
		// come from the file.
		Host.UnloadScene();
		DungeonScene.Load();
		heroData = Hero.heroData;
		Assert.Equal(distance, Dungeon.distance);
		Assert.Equal((7.0, 12.5, 3.0, 2.0), (heroData.level, heroData.exp, heroData.soulPoint, heroData.upgradePoint));
		Assert.Equal((4, 1), (heroData.Parameter(HeroParameter.Type.CriticalDamage).soulPoint, heroData.Parameter(HeroParameter.Type.CriticalDamage).upgradePoint));
	}

	[Fact]
	public void TheSaveFileHoldsTheVersionAndTheDataEncryptedThatOnlyItsKeyOpens ()
	{
		GameSaveDataManager.Instance.SaveToFile();
		XMemoryStream data = new XMemoryStream();
		// This writes the same bytes the save encrypts: the dungeon first, then the hero.
		data.Write(Dungeon);
		data.Write(Hero);

		XMemoryStream file = XFileManager.LoadAsMemoryStream(GameSaveDataManager.Instance.SaveFilePath());
		Assert.Equal(1, file.ReadInt());
		byte[] encrypted = file.ReadBytes();
		Assert.Equal(data.ToArray(), XEncryptionAES.Decrypt256(encrypted, GameSaveDataManager.Instance.EncryptionKey()));
		byte[] wrongKeyBytes = null;
		// A wrong key either fails the CBC padding check and throws, or decrypts to other bytes;
		// the test passes in both cases.
		try
		{
			wrongKeyBytes = XEncryptionAES.Decrypt256(encrypted, "AnotherKey");
		}
		catch (CryptographicException)
		{
		}
		Assert.NotEqual(data.ToArray(), wrongKeyBytes);
	}

	[Fact]
	public void WithoutASaveFileLoadingLeavesTheGameAsItIs ()
	{
		DungeonScene.Wait(1);
		Hero.heroData.level = 5;
		double distance = Dungeon.distance;
		// No file has been saved in this test, so the level set before the load and the distance
		// stay as they were.
		GameSaveDataManager.Instance.LoadFromFile();
		Assert.Equal(5, Hero.heroData.level);
		Assert.Equal(distance, Dungeon.distance);
	}
}
