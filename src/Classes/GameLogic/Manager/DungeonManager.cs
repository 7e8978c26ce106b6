/*
 * Singleton that finds the DungeonController on BattleField at wake, forwards Reset to it and
 * hands it to callers.
 */
using UnityEngine;

public class DungeonManager : XSingletonMonoObject<DungeonManager>
{
    private DungeonController dungeonController;

    protected override void OnAwake()
    {
        base.OnAwake();

        // child object relationship setting
        dungeonController = GameObject.Find("Canvas").transform.FindChild("BattleField").GetComponent<DungeonController>();
    }

    public void Reset()
    {
        dungeonController.Reset();
    }

    public DungeonController CurrentDungeonController()
    {
        return dungeonController;
    }
}
