/*
 * Reads text assets from Resources and throws when an asset is missing. The text is copied out,
 * and the asset is unloaded in finally even if reading fails.
 */
using System.IO;
using UnityEngine;

public class ResourcesText {
    public delegate void OnItemReadListener(string ALine);

    public static string GetFileText(string APath)
    {
        string result = string.Empty;

        TextAsset res = Resources.Load<TextAsset>(APath);
        if (res == null) throw new UnityException("Не удалось загрузить файл = " + APath);
        try {
            result = res.text;
        } finally {
            Resources.UnloadAsset(res);
        }
        return result;
    }

    public static StringReader GetStringReader(string APath)
    {
        return new StringReader(GetFileText(APath));
    }

    public static void loadList(string APath, OnItemReadListener callback)
    {
        StringReader file = GetStringReader(APath);
        if (file == null) return;
        string line = file.ReadLine();
        // Stops at the end or at the first empty line, so lines after a blank one are never passed
        // on.
        while (line != null && line != string.Empty) {
            callback(line);
            line = file.ReadLine();
        }
        file.Close();
    }
}
