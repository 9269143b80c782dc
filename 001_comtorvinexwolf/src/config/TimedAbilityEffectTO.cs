/*
 * A Protocol Buffers message, mapped by protobuf-net, that holds a repeated nested timing message
 * at tag 1 and a repeated list of fallback ability ids at tag 2. Both lists are created along with
 * the object and exposed without setters. Protobuf-net therefore appends decoded entries to them,
 * and callers never see null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
    // ===============================================================================
    [ProtoContract(Name="TimedAbilityEffectTO")]
    [Serializable]
    public class TimedAbilityEffectTO : IExtensible
    {
        private readonly List<TimedAbilityEffectTimingTO> _timings = new List<TimedAbilityEffectTimingTO>();
        [ProtoMember(1, Name="timings", DataFormat = DataFormat.Default)]
        public List<TimedAbilityEffectTimingTO> timings
        {
            get { return _timings; }
        }
        private readonly List<string> _fallbackAbility = new List<string>();
        [ProtoMember(2, Name="fallbackAbility", DataFormat = DataFormat.Default)]
        public List<string> fallbackAbility
        {
            get { return _fallbackAbility; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    // ===============================================================================
}
