/*
 * Gives xUnit scene tests a fresh engine for each test. The constructor redirects console output
 * into log, resets the scene, points persistent data at a new temporary directory, seeds Random
 * and loads the dungeon. Dispose, which xUnit calls after each test, unloads the scene, restores
 * the console and deletes that directory. The static helpers read the current hero, monster,
 * dungeon and battle field, and PlayUntil steps the game frame by frame.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// the engine's state is shared
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from an unloaded scene, its own persistent data path and a seeded Random, and loads the scene as example/ does.
public abstract class SceneTest : IDisposable
{
	protected readonly StringWriter log = new StringWriter();
	/// <summary>
	/// Field initializers run before the constructor body, so this holds the writer that was active
	/// before redirection, which Dispose puts back.
	/// </summary>
	readonly TextWriter standardOutput = Console.Out;
	readonly string dataPath = Directory.CreateTempSubdirectory().FullName;

	protected SceneTest ()
	{
		Console.SetOut(log);
		Host.UnloadScene();
		Application.persistentDataPath = dataPath;
		UnityEngine.Random.InitState(7);
		DungeonScene.Load();
	}

	public void Dispose ()
	{
		Host.UnloadScene();
		Console.SetOut(standardOutput);
		Directory.Delete(dataPath, true);
	}

	protected static HeroController Hero { get { return HeroManager.Instance.CurrentHeroController(); } }

	protected static MonsterController Monster { get { return MonsterManager.Instance.CurrentMonster(); } }

	protected static DungeonController Dungeon { get { return DungeonManager.Instance.CurrentDungeonController(); } }

	protected static Transform BattleField { get { return GameObject.Find("BattleField").transform; } }

	protected static Text TextOf (string name)
	{
		return GameObject.Find(name).GetComponentInChildren<Text>();
	}

	protected static void PlayUntil (Func<bool> condition)
	{
		// The condition is checked before each frame, so a condition that is already true plays no
		// frames at all.
		for (int frame = 0; condition() == false; frame++)
		{
			// The cap is 300 seconds of game time in frames; with 1/60 s frames that is 18000.
			Assert.True(frame < 300 / DungeonScene.FrameSeconds, "not met in 300 s of play");
			Host.PlayFrame(DungeonScene.FrameSeconds);
		}
	}
}
