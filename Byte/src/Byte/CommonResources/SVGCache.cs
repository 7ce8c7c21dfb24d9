/*
 * Caches icon file bytes from the IMG folder under the application's base directory, keyed by the
 * relative path exactly as requested. The dictionary is created lazily under a double-checked
 * lock. Remove and Clear drop entries so the next request rereads the file.
 */
using System;
using System.Collections.Concurrent;
using System.IO;

namespace Byte.CommonResources
{
  public static class SVGCache
  {
	private static readonly object locker = new object();
	public const string UserIconFolderName = "IMG";
	private static ConcurrentDictionary<string, byte[]> svgCache;
	public static void Clear()
	{
	  svgCache?.Clear();
	}
	/// <summary>
	/// Leading slashes are trimmed because Path.Combine would treat "\bs\x.svg" as rooted and
	/// discard the base directory.
	/// </summary>
	public static string GetUserIconPath(string iconName) =>
	  Path.Combine(AppDomain.CurrentDomain.BaseDirectory, UserIconFolderName, iconName.TrimStart('\\', '/'));
	/// <summary>
	/// Get SVG-document as bytes by relative path, e.g. "\bs\business-repro.svg"
	/// </summary>
	/// <param name="refPath">Relative path inside the icon folder</param>
	/// <param name="svg">File content</param>
	public static bool GetRawSVG(string refPath, out byte[] svg)
	{
	  svg = null;
	  if (svgCache == null)
		lock (locker) if (svgCache == null)
		  {
			svgCache = new ConcurrentDictionary<string, byte[]>();
		  }
	  // A missing file is not cached, so every request for it checks the disk again; "\a.svg" and
	  // "/a.svg" are cached as separate keys.
	  if (!svgCache.TryGetValue(refPath, out svg))
	  {
		string iconPath = GetUserIconPath(refPath);
		if (!File.Exists(iconPath))
		  return false;
		svg = File.ReadAllBytes(iconPath);
		// Two threads may both read the file; only the first TryAdd is stored, but each caller
		// returns the bytes it read.
		svgCache.TryAdd(refPath, svg);
	  }
	  return true;
	}
	public static void Remove(string refPath)
	{
	  svgCache?.TryRemove(refPath, out _);
	}
  }
}
