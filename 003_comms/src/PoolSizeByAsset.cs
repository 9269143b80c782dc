/*
 * Maps each UnityAsset to the pool size to preallocate for it.
 */
using System.Collections.Generic;

using com.torvinex.wolf.config;

public class PoolSizeByAsset : Dictionary<UnityAsset, int>
{
	public PoolSizeByAsset() : base()
	{
	}
}
