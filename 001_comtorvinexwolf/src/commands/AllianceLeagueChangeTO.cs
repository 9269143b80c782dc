/*
 * Protobuf message that carries two league numbers, the new one and the previous one. Both fields
 * are optional and are written as varints.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace com.torvinex.wolf.commands
{
	[Serializable, ProtoContract(Name="AllianceLeagueChangeTO")]
	public class AllianceLeagueChangeTO : IExtensible
	{
		private IExtension extensionObject;
		private int _newLeague;
		private int _previousLeague;
		public AllianceLeagueChangeTO()
		{
			this._newLeague = 0;
			this._previousLeague = 0;
		}
        /// <summary>
        /// The constructor's 0 matches DefaultValue(0), so a league of 0 is left off the wire and
        /// the reader's constructor puts 0 back. A negative league is sign-extended under
        /// TwosComplement and takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "newLeague", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int newLeague
		{
			get
			{
				return this._newLeague;
			}
			set
			{
				this._newLeague = value;
			}
		}
        [ProtoMember(2, IsRequired = false, Name = "previousLeague", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int previousLeague
		{
			get
			{
				return this._previousLeague;
			}
			set
			{
				this._previousLeague = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
