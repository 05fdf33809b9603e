/// <summary>
/// Formats seconds as mm:ss, dropping fractions; 125.9 gives "02:05".
/// </summary>
public static class CGTimeUtils {
	// "mm:ss"
	public static string getFormatTimeMinuteSecond(this double ASeconds) {
		int LSeconds = (int)ASeconds;
		return (LSeconds / 60).ToString("00") + ":" + (LSeconds % 60).ToString("00");
	}
}
