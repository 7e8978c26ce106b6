/*
 * Drives one reused monster image through spawn, approach, hits and death. Reset positions it
 * relative to the X recorded in OnAwake at 100 px per meter, then sets its identity, level, scale,
 * full health and sprite. Move shifts it left until it reaches that recorded X, where it is
 * clamped and metHero becomes true. Attacked lowers health to no less than 0, flashes the hit
 * effect, updates the HP bar and spawns a damage number. The Attacked state lasts 0.5 s.
 */
using UnityEngine;
using UnityEngine.UI;

public class MonsterController :  XMonoObject {

    public enum Identifier
    {
        kobold,
        deep_troll,
        efreet,
        ettin,
        executioner,
        fiend,
        giant_amoeba,
        great_orb_of_eyes,
        griffon,
        harpy,
        hellwing,
        hobgoblin,
        lindwurm,
        necromancer,
        orc,
        shadow_dragon,
        sphinx,
        Max,
    }

    public State state { get; private set; }
    public double              totalHealth { get; private set; }
    public double              currentHealth { get; private set; }
    public bool                metHero { get; private set; }
    public bool                finished { get; private set; }
    public int                 level { get; private set; }
    public Identifier          monsterIdentifier { get; private set; }

    // hit effect
    private float accumulatedTime;

    // Scene relationship
    private Image image;
    float originalPosition;

    // Functions
    protected override void OnAwake()
    {
        base.OnAwake();

        // Scene Relationship
        image = GetComponent<Image>();
        // This recorded X is both the spawn reference for Reset and the point where the monster
        // meets the hero in Move.
        originalPosition = image.transform.position.x;
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();

        switch(state)
        {
            case State.Normal:
            {
                break;
            }

            case State.Attacked:
            {
                accumulatedTime += Time.deltaTime;

                // Leaves the Attacked state once more than 0.5 s has passed since the last hit.
                if (accumulatedTime > 0.50f)
                {
                    state = State.Normal;
                }
                break;
            }
        }
    }

    // To Use Monster Generator
    public void Reset(float relativePositionXAsMeter, Identifier monsterIdentifier, int level, float scale)
    {
        this.monsterIdentifier = monsterIdentifier;
        // Example: an offset of 3 meters places the monster 300 units right of its recorded X.
        image.transform.SetPositionX(originalPosition + relativePositionXAsMeter * 100);
        image.transform.localScale = (XVector2Helper.Create(scale, scale));
        this.level = level;

        // Health depends only on level; the identifier is passed but not used by the formula.
        totalHealth = MonsterDataSource.Health(monsterIdentifier, level);
        currentHealth = totalHealth;
        image.sprite = MonsterDataSource.LoadSprite(monsterIdentifier);

        metHero = false;

        finished = false;

        UpdateHealthBar();
    }

    // To Use Hero while attack cycle is on on herocontroller
    public void Attacked(double damage, bool critical)
    {
        state = State.Attacked;
        accumulatedTime = 0;
        currentHealth -= damage;

        // Health is clamped at 0 so the HP bar rate never goes negative.
        if (currentHealth <= 0)
            currentHealth = 0;

        // 이펙트 오브젝트 활성화해서 보여주기
        transform.FindChild("HitEffect").GetComponent<MonsterHitEffectController>().Show();

        // 데미지 표시 오브젝트 활성화해서 보여주기
        UpdateHealthBar();
        GetComponent<MonsterDamageNumberManager>().Add(damage, critical);
    }

    public bool Alive()
    {
        // Alive ignores health and stays true while any damage number is still showing, which lets
        // MonsterManager delay the respawn.
        if (GetComponent<MonsterDamageNumberManager>().Alive())
            return true;

        return false;
    }

    public void Move(float distance)
    {
        // 몬스터 일정 거리까지 이동
        image.transform.MovePosition(-distance * 100, 0);

        // 히어로 만날 때까지
        if (image.transform.position.x < originalPosition)
        {
            // The monster is snapped back to the meeting X so any overshoot from a large step is
            // removed.
            image.transform.SetPositionX(originalPosition);
            metHero = true;
        }

    }

    public void UpdateHealthBar()
    {
        // Example: 50 of 200 health sets the bar rate to 0.25.
        GetComponentInChildren<MonsterHPBarController>().SetRate((float)(currentHealth / totalHealth));
    }

    public double Exp()
    {
        return MonsterDataSource.Exp(monsterIdentifier, level);
    }

    public enum State
    {
        Normal,
        Attacked,
    }
}
