/*
 * Keeps downloadable levels current with two endless coroutines on BWContext.instance. One polls
 * the levels config URL every 10 seconds and applies the totals and versions to BWLevels. The
 * other picks levels that need an update and downloads them one at a time, guarded by
 * DownloadingLevel, which the download callback clears.
 */
using System.Collections;
using UnityEngine;

public class BWLevelsUpdaterFromServer
{
    private static bool DownloadingLevel = false;

    public static void CheckForUpdates()
    {
        BWContext.instance.StartCoroutine(CheckForUpdatesCoroutine(BWGameConsts.cURLLevelsConfig));
        BWContext.instance.StartCoroutine(UpdateLevelsCoroutine());
    }

    private static IEnumerator CheckForUpdatesCoroutine(string AURL)
    {
        while (true)
        {
            WWW www = new WWW(AURL);
            yield return www;

            if (www.error == null)
            {
                // Any parse or read error skips the rest of this update; values already assigned
                // stay in memory.
                try
                {
                    JSONNode RootNode = JSON.Parse(www.text);

                    int LLevelsTotal = CGJSONHelper.readInt(RootNode, "level_total");
                    if (LLevelsTotal > 0)
                    {
                        // Going through the setter saves and resizes BWLevels.levels, so any new
                        // levels exist before versions are assigned below.
                        BWLevels.LevelsTotal = LLevelsTotal;
                    }

                    // Устанавливаем текущую версию всех уровней
                    int LLevelsVersion = CGJSONHelper.readInt(RootNode, "levels_version");

                    foreach (var LLevel in BWLevels.levels)
                    {
                        LLevel.Version = LLevelsVersion;
                    }

                    // обновляем штучно для конкретных уровней

                    {
                        JSONNode LLevelsVersions = CGJSONHelper.getJSONArray(RootNode, "levels_versions");
                        foreach (JSONNode LNode in LLevelsVersions.Childs)
                        {
                            // "n" is one-based, so n = 3 sets the version of index 2. GetLevel
                            // clamps out-of-range numbers onto the first or last level.
                            int LIndexLevel = CGJSONHelper.readInt(LNode, "n") - 1;
                            int LVersion = CGJSONHelper.readInt(LNode, "v");

                            BWLevels.GetLevel(LIndexLevel).Version = LVersion;
                        }
                    }

                    BWLevels.save();
                }
                catch
                {
                }
            }
            www.Dispose();

            yield return new WaitForSeconds(10f);
        }
    }

    private static IEnumerator UpdateLevelsCoroutine()
    {
        while (true)
        {
            // While a download runs this waits 0.5 s; when nothing needs an update it checks again
            // after 5 s.
            if (!DownloadingLevel)
            {
                BWLevel LLevelForUpdate = BWLevels.GetLevelForUpdate();

                if (LLevelForUpdate != null)
                {
                    DownloadingLevel = true;
                    LLevelForUpdate.Download(OnLevelDownloadFinish);

                    yield return new WaitForSeconds(0.5f);
                }
                else
                {
                    yield return new WaitForSeconds(5f);
                }
            }
            else
            {
                yield return new WaitForSeconds(0.5f);
            }
        }
    }

    /// <summary>
    /// The flag is cleared on success and failure alike, so the next pass can pick another level or
    /// try again.
    /// </summary>
    private static void OnLevelDownloadFinish(BWLevel level, bool result)
    {
        DownloadingLevel = false;
    }
}
