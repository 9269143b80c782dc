using System.Collections.Generic;
using com.torvinex.wolf.config;

/// <summary>
/// Told which sparks are equipped after the spark selection changed.
/// </summary>
public delegate void SparkSelectDelegate(List<UpgradePath> equipped);
