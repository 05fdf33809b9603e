/*
 * Extension methods that read typed values from JSON nodes, falling back to a default when a key
 * is absent, and write values only when they differ from that default. Write and read defaults
 * must match: a value left out by a writer comes back from the matching reader as its default.
 */
using System;
using UnityEngine;
internal static class CGJSONHelper
{
	/// <summary>
	/// A key counts as present when the indexer returns a non-null node; every reader and getter
	/// below relies on this test.
	/// </summary>
	public static bool has(this JSONNode ANode, string name)
	{
		return ANode[name] != null;
	}
	public static bool isNull(this JSONNode ANode, string name)
	{
		return !ANode.has(name);
	}
	public static int readInt(this JSONNode ANode, string name, int defValue)
	{
		if (ANode.has(name))
		{
			return ANode[name].AsInt;
		}
		return defValue;
	}
	public static int readInt(this JSONNode ANode, string name)
	{
		return ANode.readInt(name, 0);
	}
	public static float readFloat(this JSONNode ANode, string name, float defValue)
	{
		if (ANode.has(name))
		{
			return ANode[name].AsFloat;
		}
		return defValue;
	}
	public static float readFloat(this JSONNode ANode, string name)
	{
		return ANode.readFloat(name, 0f);
	}
	public static bool readBoolean(this JSONNode ANode, string name, bool defValue)
	{
		if (ANode.has(name))
		{
			return ANode[name].AsBool;
		}
		return defValue;
	}
	public static bool readBoolean(this JSONNode ANode, string name)
	{
		return ANode.readBoolean(name, false);
	}
	public static string readString(this JSONNode ANode, string name, string defValue)
	{
		if (ANode.has(name))
		{
			return ANode[name];
		}
		return defValue;
	}
	public static string readString(this JSONNode ANode, string name)
	{
		return ANode.readString(name, string.Empty);
	}
	/// <summary>
	/// Values whose magnitude is 0.01 or less are dropped, so 0.005 is not written and readFloat
	/// later returns 0 for it.
	/// </summary>
	public static void writeFloat(this JSONNode ANode, string name, float value)
	{
		if (Math.Abs(value) > 0.01)
		{
			ANode.Add(name, new JSONData(value));
		}
	}
	/// <summary>
	/// The key is written only when value differs from defValue; for example writeInt("n", 0) adds
	/// nothing, and readInt("n") still yields 0.
	/// </summary>
	public static void writeInt(this JSONNode ANode, string name, int value, int defValue)
	{
		if (value != defValue)
		{
			ANode.Add(name, new JSONData(value));
		}
	}
	public static void writeInt(this JSONNode ANode, string name, int value)
	{
		ANode.writeInt(name, value, 0);
	}
	public static void writeBoolean(this JSONNode ANode, string name, bool value)
	{
		ANode.writeBoolean(name, value, false);
	}
	public static void writeBoolean(this JSONNode ANode, string name, bool value, bool defValue)
	{
		if (value != defValue)
		{
			ANode.Add(name, new JSONData(value));
		}
	}
	public static void writeString(this JSONNode ANode, string name, string value)
	{
		if (value != string.Empty)
		{
			ANode.Add(name, new JSONData(value));
		}
	}
	public static JSONNode getJSONNode(this JSONNode ANode, string name)
	{
		if (ANode.has(name))
		{
			return ANode[name];
		}
		return null;
	}
	/// <summary>
	/// Returns null both when the key is missing and when its node is not a JSONArray.
	/// </summary>
	public static JSONArray getJSONArray(this JSONNode ANode, string name)
	{
		if (ANode.has(name) && ANode[name] is JSONArray)
		{
			return ANode[name] as JSONArray;
		}
		return null;
	}
	/// <summary>
	/// Deep copy made by serialising the node to text and parsing it again, so edits to the copy
	/// leave the source untouched.
	/// </summary>
	public static JSONNode Clone(this JSONNode ANode)
	{
		return JSONNode.Parse(ANode.ToString());
	}
	public static string DataString(this JSONNode ANode)
	{
		return ANode.ToString();
	}
}
