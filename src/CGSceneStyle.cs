// ============================================================== CGSceneStyle
public enum CGSceneStyle {
	SceneStyle_Solo,  // нижние сцены скрыты
	ssModal           // нижние сцены видны
}
