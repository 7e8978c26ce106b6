/*
 * A snapshot of one touch: Began becomes Pressed, and any other phase, Ended included, becomes
 * Held. Its pixel position is kept in the Record that RecordCurrent returns.
 */
using UnityEngine;

public class XInputUnit
{
	public enum State
	{
		Pressed,
		Held,
	}

	public class Record
	{
		public Vector2 positionPixel;
	}

	public State state { get; private set; }
	Record record = new Record();

	public XInputUnit (Touch touch)
	{
		state = touch.phase == TouchPhase.Began ? State.Pressed : State.Held;
		record.positionPixel = touch.position;
	}

	public Record RecordCurrent ()
	{
		return record;
	}
}
