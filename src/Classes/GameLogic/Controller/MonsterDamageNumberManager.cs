/*
 * Keeps a growing pool of damage number objects made from the prefab and attached under the
 * Monster object. Add takes an inactive one, or creates one if none is free, and moves it to the
 * recorded start position. It shows critical hits in red at 1.3 scale and normal hits in white at
 * 1.0. Alive reports whether any pooled number is still active.
 */
using UnityEngine;
using System.Collections.Generic;

public class MonsterDamageNumberManager : XMonoObject {

    public GameObject damagePrefab;
    List<MonsterDamageNumberController> numberControllerList;
    Vector2 originalPosition;

	// Use this for initialization
	protected override void OnAwake ()
    {
        base.OnAwake();

        numberControllerList = new List<MonsterDamageNumberController>();
	}

    public void Add(double damage, bool critical)
    {
        MonsterDamageNumberController damageController = GetIdleController();
        // Every reused number restarts from the same anchored position.
        damageController.GetComponent<RectTransform>().anchoredPosition = originalPosition;

        if (critical)
        {
            damageController.Show(damage, XColorHelper.Create(1, 0, 0));
            damageController.GetComponent<RectTransform>().localScale = XVector2Helper.Create(1.3f, 1.3f);
        }
        else
        {
            damageController.Show(damage, XColorHelper.Create(1, 1, 1));
            damageController.GetComponent<RectTransform>().localScale = XVector2Helper.Create(1, 1);
        }
    }

    public bool Alive()
    {
        foreach (var numberController in numberControllerList)
        {
            if (numberController.Active())
                return true;
        }
        return false;
    }

    private MonsterDamageNumberController GetIdleController()
    {
        MonsterDamageNumberController result = null;
        foreach (var numberController in numberControllerList)
        {
            if (numberController.Active() == false)
            {
                result = numberController;
                break;
            }
        }

        if (result == null)
        {
            result = Instantiate(damagePrefab).GetComponent<MonsterDamageNumberController>();
            // The position is read from each new instance before it is attached, so it is
            // overwritten with the prefab's value every time.
            originalPosition = result.GetComponent<RectTransform>().anchoredPosition;
            result.AttachTo(GameObject.Find("Canvas").transform.FindChild("BattleField").FindChild("Monster"));
            result.transform.localScale = XVector3Helper.Create(1, 1, 1);
            numberControllerList.Add(result);
        }
        // Marking it active before returning keeps the next Add from picking the same object.
        result.Active(true);
        return result;
    }
}
