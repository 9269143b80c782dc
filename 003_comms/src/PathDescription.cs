using System;
using UnityEngine;
using com.torvinex.wolf.config;

/// <summary>
/// Editor helper for the authored flight paths of the canvas layout config; a PathProvider names
/// the path being edited and where its handle sits.
/// </summary>
public class PathDescription : MonoBehaviour
{
	[Serializable]
	public abstract class PathProvider
	{
		public string canvasLayoutConfigId;

		public abstract TimedPathTO GetPath();

		public virtual void FixPosition(Transform transform)
		{
		}
	}
}
