/*
 * Protobuf-net contract for the dashboard: a repeated list of entry contracts under tag 1 and a
 * repeated key/value list under tag 1000. Both lists are get-only and created with the object, so
 * they are never null and protobuf-net adds read items into them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace com.torvinex.wolf.config
{
  [Serializable, ProtoContract(Name=@"LeaderboardsDashboardConfigTO")]
  public class LeaderboardsDashboardConfigTO : IExtensible
  {
    private readonly List<LeaderboardDashboardConfigTO> _leaderboards = new List<LeaderboardDashboardConfigTO>();
    [ProtoMember(1, Name=@"leaderboards", DataFormat = DataFormat.Default)]
    public List<LeaderboardDashboardConfigTO> leaderboards
    {
      get { return _leaderboards; }
    }

    private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();
    /// <summary>
    /// Field numbers, not member names or order, identify values on the wire, so tag 1000 must not
    /// change once data is stored.
    /// </summary>
    [ProtoMember(1000, Name=@"extensions", DataFormat = DataFormat.Default)]
    public List<StringKeyStringValuePairTO> extensions
    {
      get { return _extensions; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
