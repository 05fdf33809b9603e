/*
 * Builds sprites either from Resources sprites or by decoding image bytes from a TextAsset, a disk
 * file or an asset bundle. Every decoding path ends in getSpriteFromBytes.
 */
using UnityEngine;
using System.IO;


public static class ResourcesTextures
{
	public static Sprite getSpriteFromResource(string APath)
	{
		Sprite res = Resources.Load<Sprite>(APath); 
	
		if (res == null)
			throw new UnityException("Не найдена текстура = " + APath);
		return res;
	}
	
	public static Sprite getSpriteFromBytes (byte[] bytes) {
		// LoadImage resizes the 0x0 texture, and the sprite spans it all with a centred pivot;
		// null means the bytes failed to decode.
		Texture2D texture = new Texture2D(0, 0);
		if (texture.LoadImage(bytes)) {
			return Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
		}
		return null;
	}
	
	public static Sprite getSpriteFromText(TextAsset textAsset) {
		if (textAsset == null) {
			throw new UnityException("getSpriteFromText(textAsset==null)");
		}
		return getSpriteFromBytes(textAsset.bytes);
	}
	public static Sprite getSpriteFromResourceBytes(string APath) {
		Sprite res = null;
		TextAsset textAssets = Resources.Load<TextAsset>(APath);
		
		try {
			res = getSpriteFromText(textAssets);
		} finally {
			// The sprite owns a new texture, so unloading the TextAsset leaves it intact.
			Resources.UnloadAsset(textAssets);
		}
		return res;
	}
	
	public static Sprite getSpriteFromHDDBytes(string APath) {
		Sprite res = null;
		// Reads the whole file as image bytes.
		using (FileStream fs = new FileStream(APath, FileMode.Open)) {
			byte[] bytes = new byte[fs.Length];
			fs.Read(bytes, 0, (int)fs.Length);
			res = getSpriteFromBytes(bytes);
		}
		return res;
	}
	
	public static Sprite getSpriteFromBundleBytes(this AssetBundle bundle, string APath) {
		TextAsset text = bundle.LoadAsset<TextAsset>(APath);
		return getSpriteFromText(text);
	}
}
