public class BWGameConsts {
	// Уровни с номером <= LevelKeyboardShow обучающие: клавиши по порядку, буквы ответа отмечены
	public const int LevelKeyboardShow = 0;

	// Настоящие адреса неизвестны
	public const string EmailSupport = "support@example.com";
	public const string Site = "https://example.com";
	public const string VKGroup = "https://example.com/vk";

	// Сервер уровней
	public static string cURLLevels = "http://localhost:8080/levels/";
	public static string cURLLevelsConfig = cURLLevels + "config.json";
}
