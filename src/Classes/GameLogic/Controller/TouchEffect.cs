/*
 * Plays a 0.5 s tap effect: a circle grows from 0.1 to 0.35 scale and a hammer rises 60 units, and
 * both fade out. The object then deactivates itself. Reset runs on start, rewinds the timer and
 * attaches the effect under BattleField.
 */
using UnityEngine;

public class TouchEffect : XMonoObject {

    public float timeElapsed;

    protected override void OnStart()
    {
        base.OnStart();
        Reset();
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();

        timeElapsed += Time.deltaTime;

        if (timeElapsed >= PlayTime())
        {
            timeElapsed = PlayTime();
            Active(false);
            return;
        }

        UpdateData();
    }

     public void Reset()
     {
         timeElapsed = 0;
         UpdateData();

        // Attaching after UpdateData means the first frame's values are set before the effect is
        // reparented.
        AttachTo(GameObject.Find("Canvas").transform.FindChild("BattleField").transform);
     }

    float PlayTime()
    {
        return 0.5f;
    }

    void UpdateData()
    {
        float rate = timeElapsed / PlayTime();

        Transform circle = transform.FindChild("Circle").transform;
        // Example: at a rate of 0.5 the circle scale is 0.225, the alpha is 0.5 and the hammer
        // sits at y 30.
        circle.localScale = (XVector2Helper.Create(0.1f + 0.25f * rate));
        circle.GetComponent<UnityEngine.UI.Image>().color = XColorHelper.Create(circle.GetComponent<UnityEngine.UI.Image>().color, 1 - rate);

        Transform hammer = transform.FindChild("Hammer").transform;
        hammer.localPosition = XVector2Helper.Create(0, rate * 60);
        hammer.GetComponent<UnityEngine.UI.Image>().color = XColorHelper.Create(hammer.GetComponent<UnityEngine.UI.Image>().color, 1 - rate);
    }
}
