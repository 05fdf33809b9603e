using UnityEngine;

// ============================================================== GameObject
public class CGGameObjects {
	
  // Создать GameObject из текстуры
  public static GameObject CreateSpriteObject(Sprite pSprite, GameObject pOwner) {
		// With a null owner, what happens depends on SetOwner. A null sprite throws here when its
		// name is read.
		GameObject lGameObject = new GameObject(pSprite.name);
		lGameObject.SetOwner(pOwner);
		lGameObject.ResetTransform();

    SpriteRenderer lSpriteRenderer = lGameObject.AddComponent<SpriteRenderer>();
    lSpriteRenderer.sprite = pSprite;

    return lGameObject;
  }

  public static GameObject CreateSpriteObject(Sprite pSprite) {
    return CreateSpriteObject(pSprite, null);
  }

  public static GameObject CreateSpriteObject(string pTexturePath, GameObject pOwner) {
    return CreateSpriteObject(ResourcesTextures.getSpriteFromResource(pTexturePath), pOwner);
  }

  public static GameObject CreateSpriteObject(string pTexturePath) {
    return CreateSpriteObject(pTexturePath, null);
  }
	
  // Создать GameObject из префаба, т.к. Resources.Load < GameObject > имеет вид не EmptyObject, 
  // нужно создавать Instantiate на основе префаба загруженного и получить объект GameObject с необходимым видом EmptyObject.
	public static GameObject CreatePrefabObject(string pPrefabPath, GameObject pOwner) {
		GameObject lPrefabObject = Resources.Load<GameObject>(pPrefabPath);
		if (lPrefabObject == null) throw new UnityException("Не удалось загрузить Prefab = " + pPrefabPath);

		GameObject lGameObject = Object.Instantiate(lPrefabObject);
		// Drops the "(Clone)" suffix Instantiate adds to the name.
		lGameObject.name = lPrefabObject.name;
		lGameObject.SetOwner(pOwner);
		lGameObject.ResetTransform();

    return lGameObject;
	}

	// Создать пустой GameObject
	public static GameObject CreateEmptyObject(GameObject pOwner) {
		GameObject lGameObject = new GameObject("Empty");
		// Unlike the other helpers, pOwner is required here; null throws.
		lGameObject.transform.parent = pOwner.transform;
		lGameObject.ResetTransform();

		return lGameObject;
	}

}
