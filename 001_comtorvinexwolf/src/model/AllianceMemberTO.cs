/*
 * Describes one alliance member as a protobuf-net message with six fields tagged 1 to 6. clide and
 * name are marked required and have no default. role, honor and flag are optional and are left out
 * when they equal their declared defaults. Fields this class does not recognise are kept in the
 * extension object, so re-serializing a read copy still carries them.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using System.ComponentModel;

namespace com.torvinex.wolf.model
{
    [ProtoContract(Name = @"AllianceMemberTO")]
    [Serializable]
    public class AllianceMemberTO : IExtensible
    {
        private string _clide;
        public AllianceMemberTO()
        {
        }
        private string _name;
        /// <summary>
        /// Starts as "" to match DefaultValue(""), so an unset role is not written, and a payload
        /// without tag 3 reads back as "" rather than null.
        /// </summary>
        private string _role = "";


        [ProtoMember(1, IsRequired = true, Name = @"clide", DataFormat = DataFormat.Default)]
        public string clide
        {
            get { return _clide; }
            set { _clide = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"role", DataFormat = DataFormat.Default)]
        public string role
        {
            get { return _role; }
            set { _role = value; }
        }

        private int _honor = 0;

        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"honor", DataFormat = DataFormat.TwosComplement)]
        public int honor
        {
            get { return _honor; }
            set { _honor = value; }
        }

        /// <summary>
        /// Get-only and created with the object, so it is never null. Deserialization adds elements
        /// to this same instance, and each element is written as a repeated entry under tag 5.
        /// </summary>
        private readonly List<StatTO> _stats = new List<StatTO> ();

        [ProtoMember(5, Name = @"stats", DataFormat = DataFormat.Default)]
        public List<StatTO> stats
        {
            get { return _stats; }
        }

        private PersonalFlagTO _flag = null;

        /// <summary>
        /// A null flag equals the declared default, so nothing is written for tag 6 until a flag is
        /// assigned.
        /// </summary>
        [DefaultValue((string)null)]
        [ProtoMember(6, IsRequired = false, Name = @"flag", DataFormat = DataFormat.Default)]
        public PersonalFlagTO flag
        {
            get { return _flag; }
            set { _flag = value; }
        }

        private IExtension extensionObject;

        /// <summary>
        /// When createIfMissing is true, this creates the holder for unrecognised fields on first
        /// use; otherwise it returns whatever is already stored.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
