/*
 * Loads, stores and serves the language config. The language TO is wrapped in a LangConfig, its
 * version is read and written through the TO's version field, and the baked copy comes from a
 * resource named after the config. Construction registers the handle as the translator on SALang,
 * so Tran and HasTran answer lookups by passing them to Lang, while GetKeys lists translation ids
 * from the loaded config.
 */
using UnityEngine;
using com.torvinex.wolf.langconfig;
using System;
using System.IO;
using System.Collections.Generic;  //Dictionary
using System.Linq;

/// <summary>
/// Handle for LangConfig.
/// <para>
/// Fires ConfigChanged when config is loaded or changed.
/// </para>
/// </summary>
public class LangConfigHandle : WrappedConfigHandle<LangConfig, LangConfigTO>, ITranslator
{
    public LangConfigHandle() : base( "langconfig" )
    {
        SALang.Translator = this;
    }

    protected override LangConfig WrapTO(LangConfigTO to)
    {
        return new LangConfig(to);
    }

    protected override LangConfigTO UnwrapTO(LangConfig config)
    {
        return config.langConfigTO;
    }

    public override void PopulateTO(LangConfigTO configTO)
    {
        Config.Populate(configTO);
    }

    public override void SetVersion(LangConfigTO configTo, string str)
    {
        configTo.version = str;
    }
    
    public override string GetVersion (LangConfigTO configTo)
    {
        return configTo.version;
    }

    public string Tran(string id, Dictionary<string,string> replacements, string fallback)
    {
        return Lang.Tran(id, replacements, fallback);
    }

    public IEnumerable<string> GetKeys()
    {
        // Reading Config loads the config on first use, so this call can trigger a disk or
        // resource read and a ConfigChanged event.
        return Config.translations.Select(t => t.id);
    }

    public bool HasTran(string id)
    {
        return Lang.HasTran(id);
    }
    
    /// <summary>
    /// Returns null when the resource is missing or cannot be deserialized; the failure is logged
    /// as a warning, and the base Load then treats the baked copy as absent. The stream is closed
    /// on success and disposed in the catch on failure.
    /// </summary>
    protected override LangConfigTO LoadBakedTO()
    {
        LangConfigTO configTO = null;
        
        MemoryStream localFileStream = null;
        try
        {
            TextAsset bakedTextAsset = Resources.Load(ConfigName) as TextAsset;
            if (bakedTextAsset != null)
            {
                localFileStream = new MemoryStream(bakedTextAsset.bytes);
                
                PersistenceSerializer serializer = new PersistenceSerializer();
                configTO = (LangConfigTO)serializer.Deserialize(localFileStream, null, typeof(LangConfigTO));
                localFileStream.Close();
                localFileStream.Dispose();
            }
        }
        catch (Exception ex)
        {
            Logger.Warn(12, ex);
            
            if (localFileStream != null)
            {
                localFileStream.Dispose();
            }
        }

        return configTO;
    }
}
