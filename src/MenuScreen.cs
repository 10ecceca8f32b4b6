using UnityEngine;

using System.Collections.Generic;

public static class MenuScreen
{
	//One row per pair: the key left in keyFont, the value right in valueFont, at the skin's label size
	public static void DisplayListPair(Dictionary<string, string> pairs, GUISkin skin, Font keyFont, Font valueFont, Rect rect, Vector2 padding)
	{
		GUIStyle keyStyle = new GUIStyle(){font = keyFont, fontSize = skin.label.fontSize, alignment = TextAnchor.MiddleLeft};
		GUIStyle valueStyle = new GUIStyle(){font = valueFont, fontSize = skin.label.fontSize, alignment = TextAnchor.MiddleRight};
		Rect row = rect.ScaleRect(true);
		row.x += padding.x;
		row.y += padding.y;
		row.width -= 2 * padding.x;
		row.height = (row.height - 2 * padding.y) / pairs.Count;

		foreach(KeyValuePair<string, string> pair in pairs)
		{
			GUI.Label(row, pair.Key, keyStyle);
			GUI.Label(row, pair.Value, valueStyle);
			row.y += row.height;
		}
	}

	//The rect is given in fractions of the screen; its size too when scaleSize
	public static Rect ScaleRect(this Rect rect, bool scaleSize)
	{
		rect.x *= Screen.width;
		rect.y *= Screen.height;
		if(scaleSize)
		{
			rect.width *= Screen.width;
			rect.height *= Screen.height;
		}
		return rect;
	}
}
