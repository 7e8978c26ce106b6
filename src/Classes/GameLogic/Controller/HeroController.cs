/*
 * Runs the hero's two-state loop of walking and attacking the current monster. MonsterManager
 * calls Attack once the monster reaches the hero. While attacking, OnUpdate deals damage once per
 * animation cycle, at half playback. At the end of playback it either replays the attack, or, if
 * the monster's health is 0, grants its exp, saves the game and returns to Move. OnAwake creates
 * fresh HeroData and starts walking. Reset keeps only the soul-point allocations and then walks
 * again.
 */
using UnityEngine;

public class HeroController : XMonoObject, IXMemoryStream
{
    // Serializable Member Properties
    public HeroData heroData;
    private int saveFileVersion = 1;


    /// <summary>
    /// None is the default value, so the first Move call from OnAwake is not skipped by Move's
    /// early return.
    /// </summary>
    public enum State
    {
        None,
        Move,
        Attack,
    }

    // public properties
    public State state { get; private set; }

    // private properties
    private bool attacked;

    // Functions
    public void WriteTo(XMemoryStream memoryStream)
    {
        memoryStream.Write(saveFileVersion);
        memoryStream.Write(heroData);
    }
    public void ReadFrom(XMemoryStream memoryStream)
    {
        int saveFileVersionLoaded = memoryStream.ReadInt();
        // The version is read first to match WriteTo's order; the hero data follows it.
        heroData = memoryStream.ReadIXMemoryStreamInterface<HeroData>();
    }



    protected override void OnAwake()
    {
        base.OnAwake();

        heroData = new HeroData();

        // instance variables setting
        Move();
    }

    /// <summary>
    /// Builds the new HeroData from the old one, which carries over soul points and drops level,
    /// exp and upgrade points.
    /// </summary>
    public void Reset()
    {
        // instance variables setting
        heroData = new HeroData(heroData);

        Move();
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();

        if (state == State.Attack)
        {
            // apply attacked effect to the monster
            if(attacked == false && GetComponent<Animator>().CurrentPlaybackTime() >= 0.5f)
            {
                // The attacked flag limits damage to one hit per animation cycle, applied once
                // playback passes 0.5.
                double attackDamage = heroData.Parameter(HeroParameter.Type.AttackPower).Value();
                // Random.Range(0, 1000) yields 0 to 999. A chance of 0.1 gives a threshold of 100,
                // so 101 of the 1000 rolls are critical. A critical hit multiplies damage by 1 +
                // CriticalDamage, so a CriticalDamage of 1.0 doubles it.
                if (Random.Range(0, 1000) <= heroData.Parameter(HeroParameter.Type.CriticalChance).Value() * 1000)
                    // apply critical attack
                    MonsterManager.Instance.CurrentMonster().Attacked(attackDamage * (1 + heroData.Parameter(HeroParameter.Type.CriticalDamage).Value()), true);
                else
                {
                    MonsterManager.Instance.CurrentMonster().Attacked(attackDamage, false);
                }

                // Setting the flag here stops the remaining frames of this cycle from dealing
                // damage again.
                attacked = true;
            }

            // Attack animation is ended
            if (GetComponent<Animator>().CurrentPlaybackTime() >= 1.0f)
            {
                // hit check here
                if (MonsterManager.Instance.CurrentMonster().currentHealth > 0)
                {
                    // Play attacking animation again
                    GetComponent<Animator>().Play("HeroAttack", 0, 0);
                    // Speed is reapplied each cycle, so AttackSpeed changes, such as touch
                    // bonuses, take effect on the next swing.
                    GetComponent<Animator>().speed = (float)heroData.Parameter(HeroParameter.Type.AttackSpeed).Value();
                    attacked = false;
                }
                else
                {
                    // give exp to the hero

                    GetExp(MonsterManager.Instance.CurrentMonster().Exp());

                    // Save Data
                    GameSaveDataManager.Instance.SaveToFile();

                    // go to next monster
                    Move();
                }
            }
        }
    }

    public void GetExp(double exp)
    {
        heroData.exp += exp;
        // Levels up while the exp exceeds the next level's cost; an exact match does not level.
        // Example: at level 1 with 150 exp, the cost of about 122 leaves about 28 exp at level 2
        // with one upgrade point. The next cost of about 133 stops the loop.
        while (HeroData.ExpToReachLevel(heroData.level + 1) < heroData.exp)
        {
            heroData.exp -= HeroData.ExpToReachLevel(heroData.level + 1);
            heroData.level += 1;
            heroData.upgradePoint += 1;
        }
    }

    public double MoveSpeedFinal()
    {
        return heroData.Parameter(HeroParameter.Type.MoveSpeed).Value();
    }



    // trying to attack.
    public void Attack()
    {
        // Calls made while already attacking are ignored, so repeated calls from MonsterManager do
        // not restart the swing.
        if (state == State.Move)
        {
            this.GetComponent<Animator>().Play("HeroAttack", 0, 0);
            this.GetComponent<Animator>().speed = (float)heroData.Parameter(HeroParameter.Type.AttackSpeed).Value();
            state = State.Attack;
            attacked = false;
        }
    }

    // trying to move
    public void Move()
    {
        // Returning early keeps the walk animation from restarting if Move is called again while
        // already walking.
        if (state == State.Move)
            return;

        GetComponent<Animator>().Play("HeroMove", 0, 0);
        GetComponent<Animator>().speed = (float)MoveSpeedFinal();
        state = State.Move;
    }
}
