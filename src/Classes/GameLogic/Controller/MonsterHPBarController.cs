/*
 * Sets the bar width to rate × 100 and keeps its height; for example, a rate of 0.25 gives a width
 * of 25.
 */
using UnityEngine;

public class MonsterHPBarController : XMonoObject {

    // Functions
    public void SetRate(float rate)
    {
        GetComponent<RectTransform>().sizeDelta = XVector2Helper.Create(rate * 100, GetComponent<RectTransform>().sizeDelta.y);
    }
}
