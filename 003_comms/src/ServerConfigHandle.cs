/*
 * Loads and stores the server config under the name "serverconfig". The TO is wrapped in a
 * ServerConfig and unwrapped through that wrapper's TO field, and the version is read and written
 * on the TO's version field. The baked copy is read from the resource of the same name.
 */
using UnityEngine;
using com.torvinex.wolf.serverconfig;
using System;
using System.IO;

/// <summary>
/// Handle for ServerConfig.
/// <para>
/// Fires ConfigChanged when config is loaded or changed.
/// </para>
/// </summary>
public class ServerConfigHandle : WrappedConfigHandle<ServerConfig, ServerConfigTO>
{
    public ServerConfigHandle() : base( "serverconfig" )
    {
    }

    protected override ServerConfig WrapTO(ServerConfigTO to)
    {
        return new ServerConfig(to);
    }

    protected override ServerConfigTO UnwrapTO(ServerConfig config)
    {
        return config.serverConfigTO;
    }

    public override void PopulateTO(ServerConfigTO configTO)
    {
        // Reading Config loads the config on first access before the given TO is populated.
        Config.Populate(configTO);
    }

    public override void SetVersion(ServerConfigTO configTo, string str)
    {
        configTo.version = str;
    }
    
    public override string GetVersion (ServerConfigTO configTo)
    {
        return configTo.version;
    }
    
    protected override ServerConfigTO LoadBakedTO()
    {
        ServerConfigTO configTO = null;
        
        MemoryStream localFileStream = null;
        try
        {
            TextAsset bakedTextAsset = Resources.Load(ConfigName) as TextAsset;
            if (bakedTextAsset != null)
            {
                localFileStream = new MemoryStream(bakedTextAsset.bytes);
                
                PersistenceSerializer serializer = new PersistenceSerializer();
                configTO = (ServerConfigTO)serializer.Deserialize(localFileStream, null, typeof(ServerConfigTO));
                localFileStream.Close();
                localFileStream.Dispose();
            }
        }
        catch (Exception ex)
        {
            // The failure is logged and null is returned, so Load falls back to the local copy or
            // to a new empty TO.
            Logger.Warn(12, ex);
            
            if (localFileStream != null)
            {
                localFileStream.Dispose();
            }
        }

        return configTO;
    }
}
