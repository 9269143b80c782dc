/*
 * Wraps an alliance with its position and score as a protobuf-net message. All three fields are
 * optional and default to null or 0, so an entry with nothing set serializes to no bytes apart
 * from any preserved unknown fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.model
{
    [ProtoContract(Name=@"AllianceSearchTO")]
    [Serializable]
    public class AllianceSearchTO : IExtensible
	{
	    private AllianceTO _alliance = null;

        /// <summary>
        /// Tags in this message begin at 7. Readers match by these numbers, so they cannot be
        /// renumbered without breaking existing payloads.
        /// </summary>
        [DefaultValue((string)null)]
        [ProtoMember(7, IsRequired = false, Name=@"alliance", DataFormat = DataFormat.Default)]
        public AllianceTO alliance
        {
            get { return _alliance; }
            set { _alliance = value; }
        }

	    private int _position = 0;

        [ProtoMember(8, IsRequired = false, Name=@"position", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int position
        {
            get { return _position; }
            set { _position = value; }
        }

	    private int _score = 0;

        [DefaultValue(0)]
        [ProtoMember(9, IsRequired = false, Name=@"score", DataFormat = DataFormat.TwosComplement)]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }

        private IExtension extensionObject;

        /// <summary>
        /// Returns the holder for unknown fields, creating it only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
	}
}
