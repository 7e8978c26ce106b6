/*
 * A MemoryStream with typed writes and reads in pairs: ints and doubles as BitConverter bytes,
 * objects through their own WriteTo and ReadFrom, lists as an int count followed by each item. The
 * bytes carry no type marks, so reads must follow the writer's order.
 */
using System;
using System.Collections.Generic;
using System.IO;

public class XMemoryStream : MemoryStream
{
	public void Write (int value)
	{
		Write(BitConverter.GetBytes(value));
	}

	public void Write (double value)
	{
		Write(BitConverter.GetBytes(value));
	}

	public void Write (byte[] bytes)
	{
		Write(bytes, 0, bytes.Length);
	}

	public void Write (IXMemoryStream value)
	{
		value.WriteTo(this);
	}

	public void Write<T> (List<T> list) where T : IXMemoryStream
	{
		Write(list.Count);
		foreach (T value in list)
			Write(value);
	}

	public int ReadInt ()
	{
		return BitConverter.ToInt32(ReadBytes(sizeof(int)), 0);
	}

	public double ReadDouble ()
	{
		return BitConverter.ToDouble(ReadBytes(sizeof(double)), 0);
	}

	// every byte from the position to the end
	public byte[] ReadBytes ()
	{
		return ReadBytes((int)(Length - Position));
	}

	byte[] ReadBytes (int count)
	{
		byte[] bytes = new byte[count];
		// ReadExactly throws if the stream ends before count bytes are read.
		ReadExactly(bytes);
		return bytes;
	}

	public T ReadIXMemoryStreamInterface<T> () where T : IXMemoryStream, new()
	{
		T value = new T();
		value.ReadFrom(this);
		return value;
	}

	public List<T> ReadIXMemoryStreamInterfaceList<T> () where T : IXMemoryStream, new()
	{
		List<T> list = new List<T>();
		// A zero or negative count gives an empty list.
		for (int count = ReadInt(); count > 0; count--)
			list.Add(ReadIXMemoryStreamInterface<T>());
		return list;
	}
}
