public static class CGStringUtils {
	// заменить маркер переноса {n} на \n
	public static string ReplaceNewLine(string AText) {
		return AText.Replace("{n}", "\n");
	}
}
