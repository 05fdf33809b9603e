/*
 * Static store of the level list and the player's progress. init first counts the bundled levels
 * (CalcLevelsInRes sets FLevelsTotal), then load restores totals, progress and per-level versions
 * from PlayerPrefs, then server polling starts. This order matters because load takes its default
 * total from that count. Every property setter clamps its value and saves at once, and changing
 * LevelsTotal resizes the list so indexes stay contiguous from 0.
 */
using System.Collections.Generic;
using UnityEngine;

public class BWLevels
{
    private static int FLevelsInRes = 0;
    private static int FLevelsTotal = 0;
    private static int FLastPlayLevel = 0;
    private static int FLastCompletedLevel = 0;

    public static List<BWLevel> levels = new List<BWLevel>();

    public BWLevels()
    {
    }

    public static int LevelsTotal
    {
        get { return FLevelsTotal; }
        set
        {
            FLevelsTotal = value;
            save();

            ChangeLevelsCount();
        }
    }

    public static int LastPlayLevel
    {
        get { return FLastPlayLevel; }
        set
        {
            // Clamped to 0..LevelsTotal-1: with 10 levels, 12 becomes 9 and -3 becomes 0.
            FLastPlayLevel = System.Math.Min(LevelsTotal - 1, System.Math.Max(0, value));
            save();
        }
    }

    public static int LastCompletedLevel
    {
        get { return FLastCompletedLevel; }
        set
        {
            // The lower bound -1 means no level has been completed yet.
            FLastCompletedLevel = System.Math.Min(LevelsTotal - 1, System.Math.Max(-1, value));
            save();
        }
    }

    public static void init()
    {
        CalcLevelsInRes();

        load();

        BWLevelsUpdaterFromServer.CheckForUpdates();
    }

    /// <summary>
    /// New entries take the next index, and only those at or past FLevelsInRes are downloadable.
    /// For example, with 351 bundled levels and a total of 360, indexes 351–359 are downloaded.
    /// </summary>
    private static void ChangeLevelsCount()
    {
        while (levels.Count > FLevelsTotal)
        {
            levels.RemoveAt(levels.Count - 1);
        }

        while (levels.Count < FLevelsTotal)
        {
            int LCurrentCount = levels.Count;
            levels.Add(new BWLevel(LCurrentCount, LCurrentCount >= FLevelsInRes));
        }
    }

    private static void load()
    {
        // A stored total of 0 or less is ignored, which keeps the bundled count.
        int LLevelsTotal = PlayerPrefs.GetInt("LevelsTotal", FLevelsTotal);
        if (LLevelsTotal > 0)
        {
            FLevelsTotal = LLevelsTotal;
        }

        FLastPlayLevel = PlayerPrefs.GetInt("LastPlayLevel");
        FLastCompletedLevel = PlayerPrefs.GetInt("LastCompletedLevel", -1);

        ChangeLevelsCount();

        // Versions are matched by level index used as the JSON key; levels without a key keep
        // their current Version.
        string LData = PlayerPrefs.GetString("LevelsData");
        JSONNode RootNode = JSON.Parse(LData);

        if (RootNode != null)
        {
            for (int LIndex = 0; LIndex < levels.Count; LIndex++)
            {
                JSONNode LNode = CGJSONHelper.getJSONNode(RootNode, LIndex.ToString());
                if (LNode != null)
                {
                    levels[LIndex].loadFrom(LNode);
                }
            }
        }
    }

    public static void save()
    {
        PlayerPrefs.SetInt("LevelsTotal", FLevelsTotal);
        PlayerPrefs.SetInt("LastPlayLevel", FLastPlayLevel);
        PlayerPrefs.SetInt("LastCompletedLevel", FLastCompletedLevel);

        {
            JSONNode RootNode = new JSONClass();

            for (int LIndex = 0; LIndex < levels.Count; LIndex++)
            {
                JSONNode LNode = new JSONClass();
                levels[LIndex].saveTo(LNode);
                // Empty nodes are skipped, so the stored JSON holds only levels that wrote data.
                if (LNode.Count > 0)
                {
                    RootNode.Add(LIndex.ToString(), LNode);
                }
            }

            PlayerPrefs.SetString("LevelsData", CGJSONHelper.DataString(RootNode));
        }

        PlayerPrefs.Save();
    }

    public void loadScores(string data)
    {
    }

    /// <summary>
    /// Подсчет кол-ва уровней, распространяемых в составе билда
    /// </summary>
    private static void CalcLevelsInRes()
    {
        FLevelsInRes = 0;
        BWLevel LLevel = new BWLevel(0, false);

        // Indexes 0–350 are counted without loading anything. Past that, each quest asset is
        // loaded and released until one is missing or index 1000 is reached. For example, assets
        // present through index 360 give 361.
        for (int LIndex = 0; LIndex < 1000; LIndex++)
        {
            LLevel.IndexLevel = LIndex;
            string LPath = LLevel.GetAssetPath(BWLevel.ItemType.Quest);

            if (LIndex > 350)
            {
                TextAsset LTextAsset = Resources.Load<TextAsset>(LPath);

                if (LTextAsset != null)
                {
                    Resources.UnloadAsset(LTextAsset);
                    FLevelsInRes++;
                }
                else
                {
                    break;
                }
            }
            else
            {
                FLevelsInRes++;
            }
        }

        FLevelsTotal = FLevelsInRes;
    }

    public static BWLevel GetLevel(int ALevel)
    {
        // Out-of-range indexes are clamped to the first or last level instead of failing.
        ALevel = Mathf.Min(levels.Count - 1, Mathf.Max(0, ALevel));
        return levels[ALevel];
    }

    /// <summary>
    /// Counts the levels whose files are available; BWFinishScene uses this count to detect the
    /// last playable level.
    /// </summary>
    public static int LevelsLoaded()
    {
        int LResult = 0;

        foreach (var LLevel in levels)
        {
            if (LLevel.IsReadyForPlay())
                LResult++;
        }

        return LResult;
    }

    /// <summary>
    /// Returns the lowest-index level that needs an update, or null. The updater downloads such
    /// levels one at a time in this order.
    /// </summary>
    public static BWLevel GetLevelForUpdate()
    {
        foreach (var LLevel in levels)
        {
            if (LLevel.CanUpdate())
                return LLevel;
        }

        return null;
    }
}
