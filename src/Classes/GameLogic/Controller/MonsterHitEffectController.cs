/*
 * Flashes the hit image. It is hidden on wake; Show enables it and resets the timer, and OnUpdate
 * counts time only while it is enabled, hiding it after 0.25 s.
 */
using UnityEngine;

public class MonsterHitEffectController : XMonoObject {

    float runTime;

    protected override void OnAwake()
    {
        base.OnAwake();

        Hide();
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();

        if(GetComponent<UnityEngine.UI.Image>().enabled == true)
        {
            runTime += Time.deltaTime;

            if (runTime > (0.25f))
            {
                Hide();
            }
        }


    }

    public void Show()
    {
        GetComponent<UnityEngine.UI.Image>().enabled = true;
        runTime = 0;
    }

    public void Hide()
    {
        GetComponent<UnityEngine.UI.Image>().enabled = false;
    }
}
