/*
 * Protobuf message that ties a reward template to an alliance id, with an optional timestamp. The
 * alliance id and the template are required. The timestamp is dropped when it is 0, and the reader
 * restores it from its constructor.
 */
using com.torvinex.wolf.config;
using ProtoBuf;
using System;
using System.ComponentModel;
namespace com.torvinex.wolf.commands
{
	[Serializable, ProtoContract(Name="GeneratedAllianceRewardItemTO")]
	public class GeneratedAllianceRewardItemTO : IExtensible
	{
        /// <summary>
        /// _allianceId and _rewardTemplate get no start value, so they are null until set.
        /// </summary>
        private string _allianceId;
        private BaseRewardTO _rewardTemplate;
        private IExtension extensionObject;
        private long _timestamp;
        public GeneratedAllianceRewardItemTO()
        {
            this._timestamp = 0L;
        }
		[ProtoMember(1, IsRequired=true, Name="allianceId", DataFormat=DataFormat.Default)]
		public string allianceId
		{
			get
			{
				return this._allianceId;
			}
			set
			{
				this._allianceId = value;
			}
		}
		/// <summary>
		/// This class uses tags 1, 3 and 4. The numbers, not the member order, are what a peer's
		/// decoder matches on.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="timestamp", DataFormat=DataFormat.TwosComplement), DefaultValue((long)0L)]
		public long timestamp
		{
			get
			{
				return this._timestamp;
			}
			set
			{
				this._timestamp = value;
			}
		}
		/// <summary>
		/// The template is written as a nested message under tag 4.
		/// </summary>
		[ProtoMember(4, IsRequired=true, Name="rewardTemplate", DataFormat=DataFormat.Default)]
		public BaseRewardTO rewardTemplate
		{
			get
			{
				return this._rewardTemplate;
			}
			set
			{
				this._rewardTemplate = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
