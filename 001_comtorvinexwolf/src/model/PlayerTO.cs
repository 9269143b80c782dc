/*
 * Collects a player's data as one protobuf-net message: nine optional nested messages and four
 * repeated lists, each under a fixed field number. There is no explicit constructor, so a new
 * PlayerTO has every nested member null and every list empty. Serialization writes only the
 * members that are set or non-empty. The lists are created once and exposed only through getters,
 * so callers fill them in place, and protobuf-net does the same when reading.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using System.ComponentModel;

namespace com.torvinex.wolf.model
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerTO")]
    public class PlayerTO : global::ProtoBuf.IExtensible
    {
		/// <summary>
		/// Each nested member defaults to null and carries DefaultValue(null), so an unset member
		/// is left off the wire and reads back as null; check for null before use.
		/// </summary>
		private ProfileTO _profile = null;
		private VillageLayoutTO _villageLayout = null;
		private ProfileExtraTO _profileExtra = null;
		private AllianceTO _alliance = null;
		/// <summary>
		/// A readonly list shared through its getter: items added by callers are what gets
		/// serialized. A read appends to whatever the list already holds, so merging data into an
		/// existing PlayerTO grows the lists instead of replacing them; clear them first to
		/// replace.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TroopDonationTO> _donatedTroops = new global::System.Collections.Generic.List<TroopDonationTO>();
		private AllianceMembershipRequestTO _membershipRequest = null;
		private TroopLevelsTO _troopLevels = null;
		private InventoryCollectionTO _inventory = null;
		private SnsPreferenceTO _snsPreference = null;
		private DispatchMissionTaskSlotsTO _dispatchMissionSlots = null;
		private readonly global::System.Collections.Generic.List<StatTO> _stats = new global::System.Collections.Generic.List<StatTO>();
		private readonly global::System.Collections.Generic.List<PlayedCampaignGroupTO> _campaignGroups = new global::System.Collections.Generic.List<PlayedCampaignGroupTO>();
		private readonly global::System.Collections.Generic.List<CompletedQuestTO> _completedQuests = new global::System.Collections.Generic.List<CompletedQuestTO>();
        private global::ProtoBuf.IExtension extensionObject;
		
		/// <summary>
		/// Member numbers run 1, 2, 6, 7, 11, 12, then 15 to 21; data under 3 to 5, 8 to 10, 13 or
		/// 14 has no member here and is kept in the extension object.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"profile", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ProfileTO profile
		{
			get { return _profile; }
			set { _profile = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"villageLayout", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public VillageLayoutTO villageLayout
		{
			get { return _villageLayout; }
			set { _villageLayout = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"profileExtra", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ProfileExtraTO profileExtra
		{
			get { return _profileExtra; }
			set { _profileExtra = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"alliance", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public AllianceTO alliance
		{
			get { return _alliance; }
			set { _alliance = value; }
		}
		/// <summary>
		/// Repeated members have no IsRequired or DefaultValue; an empty list writes nothing and
		/// reads back empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, Name=@"donatedTroops", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TroopDonationTO> donatedTroops
		{
		    get { return _donatedTroops; }
		}
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"membershipRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public AllianceMembershipRequestTO membershipRequest
		{
			get { return _membershipRequest; }
			set { _membershipRequest = value; }
		}
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"troopLevels", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public TroopLevelsTO troopLevels
		{
			get { return _troopLevels; }
			set { _troopLevels = value; }
		}
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"inventory", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public InventoryCollectionTO inventory
		{
			get { return _inventory; }
			set { _inventory = value; }
		}
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"snsPreference", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SnsPreferenceTO snsPreference
		{
			get { return _snsPreference; }
			set { _snsPreference = value; }
		}
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"dispatchMissionSlots", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public DispatchMissionTaskSlotsTO dispatchMissionSlots
		{
			get { return _dispatchMissionSlots; }
			set { _dispatchMissionSlots = value; }
		}
		[global::ProtoBuf.ProtoMember(19, Name=@"stats", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StatTO> stats
		{
		    get { return _stats; }
		}
		[global::ProtoBuf.ProtoMember(20, Name=@"campaignGroups", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PlayedCampaignGroupTO> campaignGroups
		{
		    get { return _campaignGroups; }
		}
		[global::ProtoBuf.ProtoMember(21, Name=@"completedQuests", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<CompletedQuestTO> completedQuests
		{
		    get { return _completedQuests; }
		}
        #region IExtensible Members

        /// <summary>
        /// With createIfMissing false this returns null when no unknown fields were read; with true
        /// it creates the buffer on first use, and protobuf-net writes the buffer's contents back
        /// out on serialization, so unknown fields survive a round trip.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

}
