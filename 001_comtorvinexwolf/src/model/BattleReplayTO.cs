/*
 * Holds a battle replay as a protobuf-net message: player inputs, troops, the random seed, boosts
 * used, roost level, surviving buildings, and config and engine version numbers. All four lists
 * are get-only and filled in place on read. The integers are optional and default to 0, so zero
 * values are not written.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.model
{
    [ProtoContract(Name=@"BattleReplayTO")]
    [Serializable]
    public class BattleReplayTO : IExtensible
	{
	    private readonly List<PlayerInputTO> _inputs = new List<PlayerInputTO>();

        [ProtoMember(1, Name=@"inputs", DataFormat = DataFormat.Default)]
        public List<PlayerInputTO> inputs
        {
            get { return _inputs; }
        }

	    private readonly List<BattleTroopTO> _troops = new List<BattleTroopTO>();

        [ProtoMember(2, Name=@"troops", DataFormat = DataFormat.Default)]
        public List<BattleTroopTO> troops
        {
            get { return _troops; }
        }

	    /// <summary>
	    /// A seed of 0 equals the default and is omitted. A reader that finds no tag 4 also gets 0,
	    /// so the value still round-trips.
	    /// </summary>
	    private int _randomSeed = 0;

        [DefaultValue(0)]
        [ProtoMember(4, IsRequired = false, Name=@"randomSeed", DataFormat = DataFormat.TwosComplement)]
        public int randomSeed
        {
            get { return _randomSeed; }
            set { _randomSeed = value; }
        }

	    private readonly List<string> _boostsUsed = new List<string>();

        [ProtoMember(5, Name=@"boostsUsed", DataFormat = DataFormat.Default)]
        public List<string> boostsUsed
        {
            get { return _boostsUsed; }
        }

	    private int _roostLevel = 0;

        [DefaultValue(0)]
        [ProtoMember(7, IsRequired = false, Name=@"roostLevel", DataFormat = DataFormat.TwosComplement)]
        public int roostLevel
        {
            get { return _roostLevel; }
            set { _roostLevel = value; }
        }

	    private readonly List<SurvivingBuildingTO> _survivingBuildings = new List<SurvivingBuildingTO>();

        /// <summary>
        /// Declared before configVersion yet tagged 9, against configVersion's 8. The tag, not the
        /// order in the class, places each field in the message.
        /// </summary>
        [ProtoMember(9, Name=@"survivingBuildings", DataFormat = DataFormat.Default)]
        public List<SurvivingBuildingTO> survivingBuildings
        {
            get { return _survivingBuildings; }
        }

	    private int _configVersion = 0;

        /// <summary>
        /// 0 is both the initial value and the omitted default, so a replay with no version set
        /// cannot be told apart from one recorded with version 0. The same holds for engineVersion.
        /// </summary>
        [DefaultValue(0)]
        [ProtoMember(8, IsRequired = false, Name=@"configVersion", DataFormat = DataFormat.TwosComplement)]
        public int configVersion
        {
            get { return _configVersion; }
            set { _configVersion = value; }
        }

	    private int _engineVersion = 0;

        [ProtoMember(11, IsRequired = false, Name=@"engineVersion", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int engineVersion
        {
            get { return _engineVersion; }
            set { _engineVersion = value; }
        }

        private IExtension extensionObject;

        /// <summary>
        /// Keeps fields this class does not know, so a replay read and written again still includes
        /// them.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
