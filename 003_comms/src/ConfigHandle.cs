using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Base class for all config handles
/// <para>
/// Base client class for all config management.
/// </para>
/// </summary>
public abstract class ConfigHandleBase
{
	protected ConfigHandleBase()
	{
	}
	
	public event Action ConfigChanged;

	/// <summary>
	/// Handlers run synchronously on the caller's thread.
	/// </summary>
	protected void AnnounceConfigChanged()
	{
		if (ConfigChanged != null)
		{
			ConfigChanged();
		}
	}
}

/// <summary>
/// Client specific Config object
/// <para>
/// Provides client oriented interface to config of shared code.
/// Manages saved configs, default configs and updating of both
/// </para>
/// </summary>
public abstract class ConfigHandle<TO> : ConfigHandleBase
	where TO : new()
{
    private bool needsRewriting = false;
    
    /// <summary>
    /// Must return the to of the config handle
    /// </summary>
    public abstract TO GetTO();
    
    /// <summary>
    /// Must populate the given to with the locally stored config data
    /// </summary>
    public abstract void PopulateTO(TO configTO);
    
    /// <summary>
    /// Must set the version on the given to (Since its wrapped in real configs)
    /// </summary>
    public abstract void SetVersion(TO configTo, string str);
    
    /// <summary>
    /// Must return the version from the given to
    /// </summary>
    public abstract string GetVersion(TO to);
    
    /// <summary>
    /// Construct a handle with the given config name.
    /// </summary>
    /// <param name="configName">
    /// The config name.
    /// </param>
	public ConfigHandle(string configName)
	{
        // Used unchanged as the Resources asset name and in the save path, so renaming breaks both
        // lookups.
        this.ConfigName = configName;
	}
	
	public string ConfigName { get; private set; }
	
    /// <summary>
    /// Serializes and saves the given TO locally to disk.
    /// </summary>
	public void SaveLocal(TO to)
    {
        PersistenceSerializer ps = new PersistenceSerializer();
        string savePath = GetSavePath();
        #pragma warning disable 618
        // FileMode.Create truncates any existing file, so a failed serialize leaves a partial file
        // that later loads may reject.
        using (FileStream savefile = File.Open(savePath, FileMode.Create, FileAccess.Write))
        {
            ps.Serialize(savefile, to);
            savefile.Close();
        }
        #pragma warning restore 618

        // The cached config can be fetched again, so it is kept out of iCloud backup.
        AppUtils.MarkNoICloud(savePath);
    }
    
    private void DeleteLocal()
    {
        string savePath = GetSavePath();
        if (File.Exists(savePath))
        {
            File.Delete(savePath);
        }
    }
    
    protected TO LoadLocalTO()
    {
        return LoadTOFromFile(GetSavePath());
    }

    public TO LoadTOFromFile(string filename)
    {
        // Stays default, null for reference TOs, when the file is missing or unreadable, which
        // Load reads as "no cache".
        TO configTO = default(TO);
        if (File.Exists(filename))
        {
            try
            {
                #pragma warning disable 618
                using (FileStream savefile = File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    PersistenceSerializer ps = new PersistenceSerializer();
                    configTO = (TO)ps.Deserialize(savefile, null, typeof(TO));
                    savefile.Close();
                }
                #pragma warning restore 618
            }
            catch (Exception ex)
            {
                // Read errors are swallowed so a corrupt cache falls back to the baked config.
                Logger.Warn(12, ex);
            }
        }
        return configTO;
    }
    
    protected virtual TO LoadBakedTO()
    {
        TO configTO = default(TO);
        
        try
        {
            TextAsset bakedTextAsset = Resources.Load(ConfigName) as TextAsset;
            if (bakedTextAsset != null)
            {
                #pragma warning disable 618
                using (MemoryStream memoryStream = new MemoryStream(bakedTextAsset.bytes))
                {
                    PersistenceSerializer ps = new PersistenceSerializer();
                    configTO = (TO)ps.Deserialize(memoryStream, null, typeof(TO));
                    memoryStream.Close();
                }
                #pragma warning restore 618
            }
        }
        catch (Exception ex)
        {
            Logger.Warn(12, ex);
        }

        return configTO;
    }

    public string GetSavePath()
    {
        string savePath;
        // Headless runs write straight into the project's Resources folder, so saved files become
        // the baked assets.
        if (Session.IsHeadless)
        {
            savePath = Directory.GetCurrentDirectory() + "/WolfClient/Assets/Resources/";
        }
        else
        {
            savePath = Application.persistentDataPath;
        }
        // Example: ConfigName "newsconfig" gives ".../newsconfig.bytes".
        return savePath + "/" + ConfigName + ".bytes";
    }

    public string VersionForServer
    {
        get
        {
            // May load the config as a side effect, through Config.
            return GetVersion(GetTO());
        }
    }
}

/// <summary>
/// This class provides some glue to use full TOs configs.
/// </summary>
public abstract class WrappedConfigHandle<T, TO> : ConfigHandle<TO> where TO : new()
{
    #region Properties
    private T config = default(T);
    private T bakedConfig = default(T);
    
    /// <summary>
    /// Returns the Config for this handle.
    /// <para>
    /// This will cause the config to be loaded if not previously loaded.
    /// </para>
    /// </summary>
    public T Config
    {
        get
        {
            // Lazy load; ConfigChanged fires only on the first access, not on each read.
            if (config == null)
            {
                config = Load();
                AnnounceConfigChanged();
            }
            return config;
        }
    }

    public T BakedConfig
    {
        get
        {
            // A failed baked load leaves this null and is retried on the next access.
            if (bakedConfig == null)
            {
                TO to = LoadBakedTO();
                if (to != null)
                {
                    bakedConfig = WrapTO(to);
                }
            }
            return bakedConfig;
        }
    }
    
    /// <summary>
    /// Test for whether this Handle already has a loaded config.
    /// </summary>
    public bool HasConfig
    {
        get
        {
            return config != null;
        }
    }
    #endregion
    
    public override TO GetTO()
    {
        return UnwrapTO(Config);
    }
    
    protected abstract T WrapTO(TO to);
    protected abstract TO UnwrapTO(T config);
    
    /// <summary>
    /// Headless sessions only keep the config in memory: nothing is saved and no event fires.
    /// </summary>
    public void Set(T config)
    {
        this.config = config;
        if (!Session.IsHeadless)
        {
            SaveLocal(UnwrapTO(config));
            AnnounceConfigChanged();
        }
    }

    public WrappedConfigHandle(string configName) : base(configName)
    {
    }
    
    /// <summary>
    /// Non-numeric parts become 0, so "1.x" parses as [1, 0]. A null string throws.
    /// </summary>
    private static int[] ParseVersion(string versionStr)
    {
        return Array.ConvertAll(versionStr.Trim().Split('.'), str =>
        {
            int value;
            Int32.TryParse(str, out value);
            return value;
        });
    }

    /// <summary>
    /// Compares the versions.
    /// </summary>
    /// <returns>Positive if version2 is newer than version1, negative if older, 0 if equal.</returns>
    /// <param name="version1str">Version1.</param>
    /// <param name="version2str">Version2.</param>
    public static int CompareVersions(string version1str, string version2str)
    {
        int[] version1 = ParseVersion(version1str);
        int[] version2 = ParseVersion(version2str);

        // Example: "1.2" against "1.10" gives 10 - 2 = 8, so baked is newer; components compare
        // numerically, not as text.
        for (int i = 0; i < version1.Length && i < version2.Length; i++)
        {
            int difference = version2[i] - version1[i];
            if (difference != 0)
            {
                return difference;
            }
        }
        // With equal prefixes the longer version is newer: "1.2.0" is newer than "1.2".
        return version2.Length - version1.Length;
    }

    protected virtual bool AlwaysLoadBaked()
    {
        return false;
    }

    /// <summary>
    /// The baked copy is read only when there is no cache or a subclass forces it; it replaces the
    /// cache only when its version is strictly newer.
    /// </summary>
    public T Load()
    {
        // Load local/saved config
        TO localConfigTO = LoadLocalTO();

        if (localConfigTO == null || AlwaysLoadBaked())
        {
            try
            {
                TO bakedConfigTO = LoadBakedTO();
                if (localConfigTO == null)
                {
                    // No local, use baked
                    Logger.DebugCh("config", typeof(T).Name + ": No cached version, using baked version");
                    localConfigTO = bakedConfigTO;
                }
                else if (bakedConfigTO != null)
                {
                    string bakedVersion = ((bakedConfigTO != null) ? GetVersion(bakedConfigTO) : null);
                    string localVersion = ((localConfigTO != null) ? GetVersion(localConfigTO) : null);
                    // A positive result means the baked version is newer than the cached one.
                    if (CompareVersions(localVersion, bakedVersion) > 0)
                    {
                        // Local is outdated, use baked
                        Logger.WarnCh("config", typeof(T).Name + ": Baked version " + bakedVersion + " newer than cached version " + localVersion + " so using baked");
                        localConfigTO = bakedConfigTO;
                    }
                    else
                    {
                        Logger.DebugCh("config", typeof(T).Name + ": Baked version " + bakedVersion + ", cached version " + localVersion + " so using local.");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure here keeps whatever localConfigTO held, possibly null.
                Logger.ErrorCh("config", 12, typeof(T).Name + ": Failed to load saved config: " + ex);
            }
        }
        // Never returns null: an empty TO is wrapped when both sources fail.
        if (localConfigTO == null)
        {
            localConfigTO = new TO();
        }
        
        return WrapTO(localConfigTO);
    }

    public void SyncFromServer(TO to)
    {
        if (to != null)
        {
            string version = GetVersion(to);
            Logger.InfoCh("config", "Config from sync ", this.ToString(), version);

            // Overwrites the cache, so a later Load prefers this version unless the baked one is
            // newer.
            Set(WrapTO(to));
        }
    }
}
