using System;
using System.IO;
using System.Text;
using UnityEngine;
using Xunit;

public class LevelServerTests {
	/// <summary>
	/// The cache file name is the Base64 of the URL's UTF-8 bytes with '/' turned into '_'.
	/// </summary>
	static string Cached(string AUrl) { return Path.Combine(Application.persistentDataPath, Convert.ToBase64String(Encoding.UTF8.GetBytes(AUrl)).Replace('/', '_')); }

	/// <summary>
	/// A copy of stubs/server that the game reaches through file://, in a folder whose name puts a
	/// '/' into the Base64 of every level URL.
	/// </summary>
	static string NewServer() {
		string LData = TestGame.NewData();
		string LSource = Path.Combine(AppContext.BaseDirectory, "..", "..", "..", "..", "stubs", "server");
		foreach (string LFile in Directory.GetFiles(LSource, "*", SearchOption.AllDirectories)) {
			string LCopy = Path.Combine(LData, "папка", Path.GetRelativePath(LSource, LFile));
			Directory.CreateDirectory(Path.GetDirectoryName(LCopy));
			File.Copy(LFile, LCopy);
		}
		BWGameConsts.cURLLevels = "file://" + LData + "/папка/levels/";
		// The config URL is built from cURLLevels, so it must be set after it.
		BWGameConsts.cURLLevelsConfig = BWGameConsts.cURLLevels + "config.json";
		return Path.Combine(LData, "папка", "levels");
	}

	[Fact]
	public void ConfigSetsTotalAndVersionsAndStaleLevelsAreFetchedIntoTheCache() {
		NewServer();
		TestGame.Start();
		Assert.Equal(351, BWLevels.LevelsLoaded());
		Engine.RunFor(8);

		Assert.Equal(353, BWLevels.LevelsTotal);
		// GetLevel counts from 0 while server folders count from 1: GetLevel(352) is folder 353,
		// whose cached version file reads 2.
		Assert.Equal(1, BWLevels.GetLevel(351).Version);
		Assert.Equal(2, BWLevels.GetLevel(352).Version);
		Assert.Equal(353, BWLevels.LevelsLoaded());
		Assert.Equal("2", File.ReadAllText(Cached(BWGameConsts.cURLLevels + "353/q.txt_version")));
		Assert.Equal("1", File.ReadAllText(Cached(BWGameConsts.cURLLevels + "352/i.bytes_version")));
		// No level is left to update, and the saved LevelsData holds the version of index 352.
		Assert.Null(BWLevels.GetLevelForUpdate());
		Assert.Contains("\"352\":{\"v\":2}", PlayerPrefs.GetString("LevelsData"));

		// the fetched level is listed and plays from the cache
		TestGame.CloseMessage();
		TestGame.Click("/root/Game/DockTop/ButtonLevel");
		Assert.Equal(353, "/root/Levels/Scroll/Grid".GetObjByPath().transform.childCount);
		BWLevels.LastPlayLevel = 352;
		TestGame.Restart();
		Assert.Equal("Уровень 353", TestGame.Text("/root/Game/DockTop/ButtonLevel/Text"));
		Assert.Equal(File.ReadAllText(Path.Combine(Application.persistentDataPath, "папка", "levels", "353", "q.txt")).Length, TestGame.Keys("/root/Game/Answer").Length);
	}

	[Fact]
	public void ALevelWhoseFilesAreMissingIsNotLoadedAndFallsBackToLevelOne() {
		string LServer = NewServer();
		// Without its picture, level 353 counts toward the total but is neither loaded nor ready,
		// and asking for it falls back to level 1.
		File.Delete(Path.Combine(LServer, "353", "i.bytes"));
		TestGame.Start();
		Engine.RunFor(8);
		Assert.Equal(353, BWLevels.LevelsTotal);
		Assert.Equal(352, BWLevels.LevelsLoaded());
		Assert.False(BWLevels.GetLevel(352).IsReadyForPlay());

		BWLevels.LastPlayLevel = 352;
		BWContext.gameScene.loadLevel();
		Engine.RunFor(2);
		Assert.Equal("Уровень 1", TestGame.Text("/root/Game/DockTop/ButtonLevel/Text"));
	}
}
