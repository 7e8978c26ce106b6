/*
 * Singleton that finds the hero's HeroController on BattleField at wake, forwards Reset to it and
 * hands it to callers.
 */
using UnityEngine;

public class HeroManager : XSingletonMonoObject<HeroManager>
{
    private HeroController heroController;

    protected override void OnAwake()
    {
        base.OnAwake();

        // child object relationship setting
        heroController = GameObject.Find("Canvas").transform.FindChild("BattleField").FindChild("Hero").GetComponent<HeroController>();
    }

    public void Reset()
    {
        heroController.Reset();
    }

    public HeroController CurrentHeroController()
    {
        return heroController;
    }
}
