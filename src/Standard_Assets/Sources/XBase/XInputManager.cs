using System.Collections.Generic;
using UnityEngine;

public class XInputManager : XSingletonMonoObject<XInputManager>
{
	List<XInputUnit> unitList = new List<XInputUnit>();
	int recordedFrame = -1;

	// this frame's units in that state, a unit for each touch
	public List<XInputUnit> ValidUnitList (XInputUnit.State state)
	{
		if (recordedFrame != Time.frameCount)
		{
			recordedFrame = Time.frameCount;
			unitList.Clear();
			for (int index = 0; index < Input.touchCount; index++)
				unitList.Add(new XInputUnit(Input.GetTouch(index)));
		}
		return unitList.FindAll(unit => unit.state == state);
	}
}
