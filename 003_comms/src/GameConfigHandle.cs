/*
 * Adapts the generic wrapped config handle to the game config. It names the resource "gameconfig"
 * and answers true to AlwaysLoadBaked. It wraps and unwraps the GameConfigTO, and reads or writes
 * its version string. LoadBakedTO reads a Resources text asset and deserializes its bytes with
 * PersistenceSerializer.
 */
using System;
using System.IO;
using ProtoBuf.Meta;
using com.torvinex.wolf.config;
using UnityEngine;

public class GameConfigHandle : WrappedConfigHandle<GameConfig, GameConfigTO>
{
    public GameConfigHandle() : base("gameconfig")
    {
    }

    protected override bool AlwaysLoadBaked()
    {
        return true;
    }

    protected override GameConfig WrapTO(GameConfigTO to)
    {
        return new GameConfig(to);
    }

    protected override GameConfigTO UnwrapTO(GameConfig config)
    {
        return config.gameConfigTO;
    }

    protected override GameConfigTO LoadBakedTO()
    {
        // Returns null when no text asset of that name exists. Any exception from loading or
        // deserializing is logged as a warning and also gives null, after the stream is disposed.
        GameConfigTO retVal = null;
        MemoryStream ms = null;
        try
        {
            TextAsset t = Resources.Load(ConfigName) as TextAsset;
            if (t != null)
            {
                ms = new MemoryStream(t.bytes);
                PersistenceSerializer serializer = new PersistenceSerializer();
                retVal = (GameConfigTO)serializer.Deserialize(ms, null, typeof(GameConfigTO));
                ms.Close();
                ms.Dispose();
            }
        }
        catch (Exception e)
        {
            Logger.Warn(e);
            if (ms != null)
            {
                ms.Dispose();
            }
        }
        return retVal;
    }

    public override void PopulateTO(GameConfigTO configTO)
    {
        Config.Populate(configTO);
    }

    public override void SetVersion(GameConfigTO configTo, string str)
    {
        configTo.version = str;
    }

    public override string GetVersion(GameConfigTO configTo)
    {
        return configTo.version;
    }
}
