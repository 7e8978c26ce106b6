/*
 * Runs the spawn-and-fight cycle on the single MonsterController under BattleField. A monster is
 * generated on wake and on Reset. Each frame, a dead monster is respawned only after its damage
 * numbers have gone, and the hero is then set walking. A living monster that has met the hero
 * triggers Attack.
 */
using UnityEngine;

public class MonsterManager : XSingletonMonoObject<MonsterManager>
{
    // property
    private MonsterController monsterController;
    private int totalMonsterCount;

    protected override void OnAwake()
    {
        base.OnAwake();

        monsterController = GameObject.Find("Canvas").transform.FindChild("BattleField").FindChild("Monster").GetComponent<MonsterController>();
        totalMonsterCount = 0;
        GenerateMonster();
    }

    public MonsterController CurrentMonster()
    {
        return monsterController;
    }

    // re-Generate first monsters
    public void Reset()
    {
        totalMonsterCount = 0;
        GenerateMonster();
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();

        if (monsterController.currentHealth <= 0)
        {
            // Waiting for the damage numbers to finish keeps the last hit visible before the same
            // object is reused.
            if (monsterController.Alive() == false)
            {
                GenerateMonster();
                HeroManager.Instance.CurrentHeroController().Move();
            }
            return;
        }

        if (monsterController.metHero)
        {
            // monster and hero met.
            HeroManager.Instance.CurrentHeroController().Attack();
        }

    }

    private void GenerateMonster()
    {
        // Example: a distance of 25 gives level 3.
        int level = (int)(DungeonManager.Instance.CurrentDungeonController().distance / 10) + 1;
        float scale = 1.0f;

        totalMonsterCount++;
        // Every 8th monster is stronger and larger. Example: level 3 becomes (3 + 2) × 1.3 = 6.5,
        // truncated to 6, at scale 1.5.
        if(totalMonsterCount % 8 == 0)
        {
            level = (int)((level + 2) * 1.3f);
            scale = 1.5f;
        }


        // Random.Range on ints excludes the maximum, so Max is never picked; the monster spawns 3
        // meters right of its meeting point.
        monsterController.Reset(3, (MonsterController.Identifier)Random.Range(0, (int)MonsterController.Identifier.Max),  level, scale);
    }
}
