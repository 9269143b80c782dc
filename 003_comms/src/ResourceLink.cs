/*
 * A Unity asset holding an object reference, a sprite name, two JPEG byte arrays and a texture
 * wrap mode.
 */
using System;
using UnityEngine;

public sealed class ResourceLink : ScriptableObject
{
	[HideInInspector]
	public UnityEngine.Object Resource;

	[HideInInspector]
	public string SpriteName;

	[HideInInspector]
	public byte[] JpegData;

	[HideInInspector]
	public byte[] AlphaJpegData;

	[HideInInspector]
	public TextureWrapMode JpegWrapMode;

	public ResourceLink()
	{
	}

	public static bool IsJpeg(string filePath)
	{
		// Lowercasing first makes extensions such as .JPG or .Jpeg match too.
		return filePath.ToLower().EndsWith(".jpg") || filePath.ToLower().EndsWith(".jpeg");
	}
}
