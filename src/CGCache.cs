/*
 * Caches downloaded files under Application.persistentDataPath, naming each by the Base64 of its
 * URL, with a companion file named from the URL plus "_version" that holds an integer version.
 * LoadFromCacheOrDownload reads the local copy when its version matches. Otherwise it starts a
 * download whose coroutine, run on CGContext.instanceCG, writes and verifies a temp file before
 * replacing the cached one. Two static dictionaries memoize file existence and versions, so every
 * file change goes through SetFileExist and SetVersion to keep them in step with the disk.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

class CGCache {
	private static Dictionary<string, int> versionCache = new Dictionary<string, int>();
	private static Dictionary<string, bool> fileExistCache = new Dictionary<string, bool>();

	private static int GetVersion(string url) {
		int version = 0;
		// A missing data or version file gives version 0, so an unversioned cached file matches a
		// request for version 0.
		if (!versionCache.TryGetValue(url, out version)) {
			string fileName = GetFileName(url);
			string versionFileName = GetFileName(url + "_version");
			if (File.Exists(fileName) && File.Exists(versionFileName)) {
				version = int.Parse(File.ReadAllText(versionFileName));
			}
			versionCache.Add(url, version);
		}
		return version;
	}

	private static void SetVersion(string url, int AVersion) {
		if (versionCache.ContainsKey(url)) {
			versionCache[url] = AVersion;
		} else {
			versionCache.Add(url, AVersion);
		}
	}

	private static bool GetFileExist(string url) {
		bool exists = false;
		if (!fileExistCache.TryGetValue(url, out exists)) {
			exists = File.Exists(GetFileName(url));
			fileExistCache.Add(url, exists);
		}
		return exists;
	}

	private static void SetFileExist(string url, bool AValue) {
		if (fileExistCache.ContainsKey(url)) {
			fileExistCache[url] = AValue;
		} else {
			fileExistCache.Add(url, AValue);
		}
	}

	private static string GetFileName(string url) {
		byte[] urlBytes = Encoding.UTF8.GetBytes(url);
		// Standard Base64 can contain '/', which would put the name into a subfolder, so it becomes '_'.
		return Application.persistentDataPath + "/" + Convert.ToBase64String(urlBytes).Replace('/', '_');
	}

	public static WWW LoadFromCacheOrDownload(string AUrl, int AVersion) {
		string fileName = GetFileName(AUrl);
		bool useCache = false;
		if (GetFileExist(AUrl)) {
			useCache = AVersion == GetVersion(AUrl);
		}
		WWW www;
		if (useCache) {
			string localUrl = "file:///" + fileName;
			www = new WWW(localUrl);
		} else {
			www = new WWW(AUrl);
			// Needs a CGContext to exist; the returned WWW is the same one the coroutine waits on.
			CGContext.instanceCG.StartCoroutine(DownloadFile(www, AVersion));
		}
		return www;
	}

	private static IEnumerator DownloadFile(WWW www, int AVersion) {
		string filePath = GetFileName(www.url);
		yield return www;
		if (www.error == null) {
			string tempPath = filePath + "_temp";
			File.WriteAllBytes(tempPath, www.bytes);
			// Reading the temp file back and comparing bytes guards the cached copy; on a mismatch
			// the old file stays.
			byte[] written = File.ReadAllBytes(tempPath);
			if (written.SequenceEqual(www.bytes)) {
				if (GetFileExist(www.url)) {
					File.Delete(filePath);
					SetFileExist(www.url, false);
				}
				File.Move(tempPath, filePath);
				SetFileExist(www.url, true);
				string versionFileName = GetFileName(www.url + "_version");
				// Version 0 is stored as the absence of a version file.
				if (AVersion != 0) {
					File.WriteAllText(versionFileName, AVersion.ToString());
					SetFileExist(www.url + "_version", true);
				} else if (GetFileExist(www.url + "_version")) {
					File.Delete(versionFileName);
					SetFileExist(www.url + "_version", false);
				}
				SetVersion(www.url, AVersion);
			} else {
				File.Delete(tempPath);
			}
		}
	}

	public static void DeleteFile(string url) {
		string fileName = GetFileName(url);
		if (File.Exists(fileName)) {
			File.Delete(fileName);
		}
		SetFileExist(url, false);
		string versionFileName = GetFileName(url + "_version");
		if (File.Exists(versionFileName)) {
			File.Delete(versionFileName);
		}
		SetFileExist(url + "_version", false);
		// Dropping the entry makes the next GetVersion reread the disk.
		versionCache.Remove(url);
	}

	public static bool IsFileCached(string url) {
		return GetFileExist(url);
	}

	public static bool IsFileCached(string url, int version) {
		return IsFileCached(url) && GetVersion(url) == version;
	}

	public static string GetFileText(string url) {
		return File.ReadAllText(GetFileName(url));
	}

	public static byte[] GetFileBytes(string url) {
		return File.ReadAllBytes(GetFileName(url));
	}
}
