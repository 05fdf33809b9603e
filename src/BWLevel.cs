/*
 * Represents one level by index, either bundled in Resources or downloaded into CGCache.
 * GetAssetPath builds the resource path or URL for the quest, image and preview items, and
 * IsReadyForPlay, LoadLevel and GetSprite read from the matching source. Version is persisted by
 * saveTo and loadFrom and set from the server config, and it is passed to the cache checks in
 * CanUpdate and DownloadLevel. SetUpdate lowers Version after a failed load.
 */
using System;
using System.Collections;
using UnityEngine;

public class BWLevel
{
    public bool IsDownloadable;
    public int Version;

    public int IndexLevel = -1;     //Номер уровня
    public string Data = String.Empty;

    /// <summary>
    /// Index -1 is rejected, since that field default marks an unassigned level.
    /// </summary>
    public BWLevel(int AIndexLevel, bool AIsDownloadable)
    {
        IndexLevel = AIndexLevel;
        IsDownloadable = AIsDownloadable;

        if (IndexLevel == -1)
        {
            throw new UnityException("Не присвоено поле [IndexLevel]");
        }
    }

    public void SetUpdate()
    {
        Version--;
    }

    /// <summary>
    /// When a downloadable level's files are not cached, this returns false without touching Data,
    /// after lowering Version through SetUpdate. Otherwise Data receives the quest text from the
    /// cache or from Resources.
    /// </summary>
    public bool LoadLevel()
    {
        if (!IsReadyForPlay())
        {
            SetUpdate();
            return false;
        }

        try
        {
            if (IsDownloadable)
            {
                Data = CGCache.GetFileText(GetAssetPath(ItemType.Quest));
            }
            else
            {
                Data = ResourcesText.GetFileText(GetAssetPath(ItemType.Quest));
            }
        }
        catch (Exception)
        {
            SetUpdate(); // Делаем обновление для текущего уровня, т.к. в случае если мы не сможем загрузить файлы уровня даже из кеша, то нужно будет этот файл докачать заново
            return false;
        }

        return true;
    }

    public void UploadLevel()
    {
        Data = String.Empty;
    }

    public bool isCompleted()
    {
        return IndexLevel <= BWLevels.LastCompletedLevel;
    }

    /// <summary>
    /// With no level completed, LastCompletedLevel is -1, so level 0 passes (-1 &lt;= -1) and stays
    /// open.
    /// </summary>
    public bool IsPreviousComleted()
    {
        return IndexLevel - 1 <= BWLevels.LastCompletedLevel;
    }

    public bool IsFirstLevel()
    {
        return IndexLevel == 0;
    }

    public enum ItemType { Image, Preview, Quest }

    private string GetAssetDirPath()
    {
        // For example, IndexLevel 4 gives "Levels/005/": numbering is one-based and padded with
        // zeros to three digits.
        return "Levels/" + (IndexLevel + 1).ToString("000") + "/";
    }

    private string GetURLPath()
    {
        return BWGameConsts.cURLLevels + (IndexLevel + 1).ToString("000") + "/";
    }

    public string GetAssetPath(ItemType AType)
    {
        string LResult;

        if (IsDownloadable)
        {
            LResult = GetURLPath();
        }
        else
        {
            LResult = GetAssetDirPath();
        }

        string LItemName = string.Empty;
        switch (AType)
        {
            case ItemType.Image: LItemName = "i"; break;
            case ItemType.Preview: LItemName = "p"; break;
            case ItemType.Quest: LItemName = "q"; break;
        }

        // Only URLs get extensions. For IndexLevel 4, the downloadable image is cURLLevels +
        // "005/i.bytes" and the quest is "005/q.txt", while the bundled quest is "Levels/005/q".
        if (IsDownloadable)
        {
            if (AType == ItemType.Quest)
            {
                LItemName = LItemName + ".txt";
            }
            else
            {
                LItemName = LItemName + ".bytes";
            }
        }

        return LResult + LItemName;
    }

    public Sprite GetSprite(ItemType AType)
    {
        string LAssetPath = GetAssetPath(AType);

        if (IsDownloadable)
        {
            return ResourcesTextures.getSpriteFromBytes(CGCache.GetFileBytes(GetAssetPath(ItemType.Image)));
        }
        else
        {
            return ResourcesTextures.getSpriteFromResourceBytes(LAssetPath);
        }
    }

    private bool IsItemCached(ItemType AType)
    {
        return CGCache.IsFileCached(GetAssetPath(AType));
    }

    private bool IsItemCached(ItemType AType, int AVersion)
    {
        return CGCache.IsFileCached(GetAssetPath(AType), AVersion);
    }

    public bool IsReadyForPlay()
    {
        if (IsDownloadable)
        {
            return IsItemCached(ItemType.Quest) && IsItemCached(ItemType.Image);
        }
        else
        {
            return true;
        }
    }

    public bool CanUpdate()
    {
        if (!IsDownloadable)
            return false; // один из уровней, которые входят в билд-версию

        // A downloadable level needs an update when its quest or its image is not cached under the
        // current Version.
        return !IsItemCached(ItemType.Quest, Version) || !IsItemCached(ItemType.Image, Version);
    }

    public void saveTo(JSONNode ANode)
    {
        CGJSONHelper.writeInt(ANode, "v", Version);
    }

    public void loadFrom(JSONNode ANode)
    {
        Version = CGJSONHelper.readInt(ANode, "v");
    }

    public void Download(Action<BWLevel, bool> OnFinish)
    {
        BWContext.instance.StartCoroutine(DownloadLevel(OnFinish));
    }

    /// <summary>
    /// The quest and the image are fetched one after the other. The image is still fetched if the
    /// quest fails, and OnFinish reports success only if neither request had an error.
    /// </summary>
    private IEnumerator DownloadLevel(Action<BWLevel, bool> OnFinish)
    {
        string LURL = GetAssetPath(ItemType.Quest);
        WWW DownloadWWW = CGCache.LoadFromCacheOrDownload(LURL, Version);
        yield return DownloadWWW;
        bool LResult = DownloadWWW.error == null;

        LURL = GetAssetPath(ItemType.Image);
        WWW DownloadWWW1 = CGCache.LoadFromCacheOrDownload(LURL, Version);
        yield return DownloadWWW1;

        LResult = LResult && DownloadWWW1.error == null;

        OnFinish(this, LResult);
    }
}
