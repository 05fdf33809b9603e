/*
 * Builds Unity colors from 0–255 channels or hex text, and blends two colors linearly.
 */
using UnityEngine;
using System.Globalization;

public static class CGColorUtils {
	public static Color Color255(int AR, int AG, int AB, int AA = 255) {
		return new Color(AR / 255f, AG / 255f, AB / 255f, AA / 255f);
	}

	// "RRGGBB"
	public static Color ColorHEX(string AHex) {
		int LValue = int.Parse(AHex, NumberStyles.HexNumber);
		// "FF8000" parses to 0xFF8000, giving red 255, green 128, blue 0 and full alpha.
		return Color255((LValue >> 16) & 0xFF, (LValue >> 8) & 0xFF, LValue & 0xFF);
	}

	// part 0 - from, 1 - to
	public static Color Blend(Color AFrom, Color ATo, float APart) {
		// Part 0.25 from black to white gives grey 0.25; parts outside 0..1 extrapolate.
		return new Color(AFrom.r + (ATo.r - AFrom.r) * APart, AFrom.g + (ATo.g - AFrom.g) * APart,
			AFrom.b + (ATo.b - AFrom.b) * APart, AFrom.a + (ATo.a - AFrom.a) * APart);
	}
}
