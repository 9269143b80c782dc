/*
 * Carries a list of world triggers under tag 3 as a protobuf-net message. The list is get-only,
 * created with the object and appended to on read. Fields with any other tag are kept in the
 * extension object.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using ProtoBuf;

namespace com.torvinex.wolf.model
{
    [ProtoContract(Name=@"BattleExtraTO")]
    [Serializable]
    public class BattleExtraTO : IExtensible
	{
		private readonly List<WorldTriggerTO> _triggers = new List<WorldTriggerTO>();
		
        [ProtoMember(3, Name=@"triggers", DataFormat = DataFormat.Default)]
        public List<WorldTriggerTO> triggers
        {
            get { return _triggers; }
        }

        private IExtension extensionObject;

        /// <summary>
        /// Returns the unknown-field holder, creating it only when asked.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
	}
}
