using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

/// <summary>
/// Downloads images by URL (news feed pictures) and keeps them: in memory for this run and as
/// files under persistentDataPath/urlimages, so a picture is fetched from the network once.
/// </summary>
public class CachedURLImageLoader : MonoBehaviour
{
	const string CacheFolder = "urlimages";

	static CachedURLImageLoader instance;

	readonly Dictionary<string, Texture2D> textures = new Dictionary<string, Texture2D>();
	readonly HashSet<string> loading = new HashSet<string>();

	public static CachedURLImageLoader Instance
	{
		get
		{
			if (instance == null)
			{
				instance = AppUtils.GetOrCreateStaticGameObject<CachedURLImageLoader>("CachedURLImageLoader");
			}
			return instance;
		}
	}

	/// <summary>
	/// The loaded image, or null while it is not (yet) loaded or failed to load.
	/// </summary>
	public Texture2D GetTexture(string url)
	{
		Texture2D texture;
		return url != null && textures.TryGetValue(url, out texture) ? texture : null;
	}

	/// <summary>
	/// Loads the image, then calls onLoaded with the url (at once when it is loaded already).
	/// onLoaded is not called when loading fails.
	/// </summary>
	public void Load(string url, Action<string> onLoaded)
	{
		if (GetTexture(url) != null)
		{
			if (onLoaded != null) onLoaded(url);
			return;
		}
		StartCoroutine(LoadTask(url, onLoaded));
	}

	/// <summary>
	/// A coroutine that ends once the image is loaded or has failed to load.
	/// </summary>
	public Coroutine LoadCoroutine(string url)
	{
		return StartCoroutine(LoadTask(url, null));
	}

	IEnumerator LoadTask(string url, Action<string> onLoaded)
	{
		if (string.IsNullOrEmpty(url))
		{
			yield break;
		}

		// Another request for the same image is under way: wait for it.
		while (loading.Contains(url))
		{
			yield return null;
		}

		if (GetTexture(url) == null)
		{
			loading.Add(url);
			try
			{
				string file = GetCacheFile(url);
				byte[] bytes = ReadCache(file);
				if (bytes == null)
				{
					var www = new WWW(url);
					while (!www.isDone)
					{
						yield return null;
					}
					if (string.IsNullOrEmpty(www.error) && www.bytes.Length > 0)
					{
						bytes = www.bytes;
						WriteCache(file, bytes);
					}
					else
					{
						Logger.WarnCh(LogChannels.Newsfeed, "Failed to download image", url, www.error);
					}
				}

				if (bytes != null)
				{
					var texture = new Texture2D(2, 2);
					if (texture.LoadImage(bytes))
					{
						textures[url] = texture;
					}
					else
					{
						Logger.WarnCh(LogChannels.Newsfeed, "Not an image:", url);
					}
				}
			}
			finally
			{
				loading.Remove(url);
			}
		}

		if (onLoaded != null && GetTexture(url) != null)
		{
			onLoaded(url);
		}
	}

	static string GetCacheFile(string url)
	{
		using (var sha1 = SHA1.Create())
		{
			byte[] hash = sha1.ComputeHash(Encoding.UTF8.GetBytes(url));
			var name = new StringBuilder();
			foreach (byte b in hash)
			{
				name.Append(b.ToString("x2"));
			}
			return Path.Combine(Path.Combine(Application.persistentDataPath, CacheFolder), name.ToString());
		}
	}

	static byte[] ReadCache(string file)
	{
		try
		{
			return File.Exists(file) ? File.ReadAllBytes(file) : null;
		}
		catch (Exception e)
		{
			Logger.WarnCh(LogChannels.Newsfeed, "Failed to read cached image", file, e.Message);
			return null;
		}
	}

	static void WriteCache(string file, byte[] bytes)
	{
		try
		{
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			File.WriteAllBytes(file, bytes);
		}
		catch (Exception e)
		{
			Logger.WarnCh(LogChannels.Newsfeed, "Failed to cache image", file, e.Message);
		}
	}
}
