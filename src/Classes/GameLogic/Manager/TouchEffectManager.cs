using UnityEngine;
using System.Collections.Generic;

public class TouchEffectManager : XSingletonMonoObject<TouchEffectManager>
{
    private List<TouchEffect> touchEffectList = new List<TouchEffect>();

    // plays the scene's touch effect at that screen point, reusing one that has finished
    public void Generate(Vector2 positionPixel)
    {
        TouchEffect touchEffect = touchEffectList.Find(effect => effect.Active() == false);
        if (touchEffect == null)
        {
            touchEffect = Instantiate(FindObjectOfType<SceneDuengeonManager>().prefabTouchEffect).GetComponent<TouchEffect>();
            touchEffectList.Add(touchEffect);
        }

        touchEffect.transform.position = positionPixel;
        touchEffect.Active(true);
        // Start runs once only
        touchEffect.Reset();
    }
}
