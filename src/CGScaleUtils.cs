public static class CGScaleUtils {
	// во сколько раз объект нужно увеличить, чтобы он занял владельца по ширине
	public static float getZoomKoefW(float AOwnerWidth, float AObjectWidth) {
		return AOwnerWidth / AObjectWidth;
	}

	public static float getZoomKoefH(float AOwnerHeight, float AObjectHeight) {
		return AOwnerHeight / AObjectHeight;
	}
}
