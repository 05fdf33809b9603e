/*
 * Tests whether a float is within 0.001 of zero, as an extension method.
 */
using System;

public static class CGMath {
	public const float cEps3 = 0.001f;

	public static bool IsZeroF(this float AValue) {
		return Math.Abs(AValue) < cEps3;
	}
}
