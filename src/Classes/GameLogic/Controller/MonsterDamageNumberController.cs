/*
 * Shows one floating damage number. Show sets its text through the exponent string table, its
 * color and its start position. Each frame it rises and fades, and after 0.6 s it deactivates
 * itself so the pool can reuse it.
 */
using UnityEngine;
using UnityEngine.UI;

public class MonsterDamageNumberController : XMonoObject {

	protected override void OnUpdate () {
        base.OnUpdate();

        runTime += Time.deltaTime;

        if(runTime > 0.6f)
        {
            Active(false);
            return;
        }

        UpdateData();

	}

    float runTime;
    Vector2 beginPosition;

    public void Show(double damage, Color color)
    {
        runTime = 0;
        beginPosition = transform.position;

        GetComponent<Text>().text = ExponentTableManager.Instance.StringTable().ValueToStringWithExponent(damage);
        GetComponent<Text>().color = color;
        
        UpdateData();
    }

    void UpdateData()
    {
        GetComponent<Text>().color = XColorHelper.Create(GetComponent<Text>().color, 1 - runTime / 0.6f);
        // Rises 30 units per 0.5 s, about 36 units by 0.6 s, while alpha falls from 1 to 0.
        transform.SetPositionY(beginPosition.y + 30 * runTime / 0.5f);
    }
}
