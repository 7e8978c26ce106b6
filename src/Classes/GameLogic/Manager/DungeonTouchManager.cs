/*
 * Counts recent taps inside BattleField; each one becomes a unit that lives 1 s. The live count
 * feeds HeroParameter.Value, so tapping boosts hero stats. Presses are ignored once 10 or more
 * units are live. That limit is checked once per touch event, before that event's presses are
 * added. Each accepted press also spawns a TouchEffect.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class DungeonTouchManager : XSingletonMonoObject<DungeonTouchManager>
{
    private List<DungeonTouchUnit> touchUnitList;

    protected override void OnAwake()
    {
        base.OnAwake();

        touchUnitList = new List<DungeonTouchUnit>();
    }
        
    protected override void OnUpdate()
    {
        base.OnUpdate();

        // Iterating a reversed copy lets expired units be removed from the real list inside the
        // loop.
        foreach (var touchUnit in touchUnitList.CloneReversed())
        {
            touchUnit.OnUpdate();
            if (touchUnit.valid == false)
                touchUnitList.Remove(touchUnit);
        }
    }

    protected override void OnTouch()
    {
        base.OnTouch();

        // invalid touch. more then 10 counts
        if (ValidTouchUnitCount() >= 10)
            return;

        // Only presses whose current position lies inside BattleField's screen rectangle count.
        List<XInputUnit> inputUnitList = XInputManager.Instance.ValidUnitList(XInputUnit.State.Pressed);
        RectTransform rectTransformInteractableRange = GameObject.Find("Canvas").transform.FindChild("BattleField").gameObject.GetComponent<RectTransform>();
        Rect rectInteractableRange = rectTransformInteractableRange.RectScreenCoordinate();

        foreach (var inputUnit in inputUnitList)
        {
            if(rectInteractableRange.Contains(inputUnit.RecordCurrent().positionPixel))
            {
                touchUnitList.Add(new DungeonTouchUnit());

                TouchEffectManager.Instance.Generate(inputUnit.RecordCurrent().positionPixel);
            }
        }
    }

    public int ValidTouchUnitCount()
    {
        return touchUnitList.Count;
    }
}

public class DungeonTouchUnit
{
    public bool valid { get; private set; }

    float runTime;
    public DungeonTouchUnit()
    {
        valid = true;
    }

    public void OnUpdate()
    {
        runTime += Time.deltaTime;
        // A unit expires once its summed frame time reaches 1 s.
        if (runTime >= 1)
            valid = false;

    }
}
