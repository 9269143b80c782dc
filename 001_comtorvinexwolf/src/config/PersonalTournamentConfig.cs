/*
 * Adds a personal tournament variant of ContestConfigTemplate, with a fight count used for scoring
 * and two dialog asset ids. Populate(ContestConfigTemplateTO) fills the base part and then stores
 * the PersonalTournamentConfig sub-message, which the properties read from. Both dialog properties
 * look their asset up through GameConfig.GetUnityAssetById on every read, so nothing is cached.
 */
using System;

using com.torvinex.wolf.config;

namespace com.torvinex.wolf.config {
	public class PersonalTournamentConfig : ContestConfigTemplate {

		// Root
		private GameConfig root;
		/// <summary>
		/// All three properties read this directly, so they throw until a sub-message has been
		/// stored.
		/// </summary>
		public PersonalTournamentConfigTO personalTournamentConfigTO;
	
		public PersonalTournamentConfig( GameConfig root , ContestConfigTemplateTO _base ) : base( root , _base )
		{
			this.root = root;
			if( personalTournamentConfigTO != null )
				Populate( _base );
		}


		// Property accessors
		public int fightsForScoring 
		{
			get { return personalTournamentConfigTO.fightsForScoring; }
		}

		public UnityAsset leaderboardDialog 
		{
			get {
				return personalTournamentConfigTO.leaderboardDialog == null ? null : 
					root.GetUnityAssetById( personalTournamentConfigTO.leaderboardDialog );
			}
		}

		public UnityAsset finishedDialog 
		{
			get {
				return personalTournamentConfigTO.finishedDialog == null ? null : 
					root.GetUnityAssetById( personalTournamentConfigTO.finishedDialog );
			}
		}
		

		public static PersonalTournamentConfig CreateStub(GameConfig root, ContestConfigTemplateTO _base)
		{
			return new PersonalTournamentConfig( root, _base );
		}

		public override void Populate(ContestConfigTemplateTO _base)
		{
			base.Populate(_base);
			// Without the sub-message only the base part is refreshed, and the stored message
			// stays as it was.
			if (_base != null && _base.PersonalTournamentConfig != null) 
				Populate(_base.PersonalTournamentConfig);

		}

		public void Populate(PersonalTournamentConfigTO personalTournamentConfigTO)
		{
			this.personalTournamentConfigTO = personalTournamentConfigTO;


		}

	}

		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PersonalTournamentConfigTO")]
  		public class PersonalTournamentConfigTO : global::ProtoBuf.IExtensible {
    		private global::ProtoBuf.IExtension extensionObject;
			/// <summary>
			/// ZigZag encoding keeps negative counts short: -2 is written as 3.
			/// </summary>
			private int _fightsForScoring = default(int);
			/// <summary>
			/// Tags start at 3 in this message; lower tags on the wire go to the extension object.
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fightsForScoring", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int fightsForScoring
			{
				get { return _fightsForScoring; }
				set { _fightsForScoring = value; }
			}
			private string _leaderboardDialog = "";
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"leaderboardDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string leaderboardDialog
			{
				get { return _leaderboardDialog; }
				set { _leaderboardDialog = value; }
			}
			private string _finishedDialog = "";
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"finishedDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string finishedDialog
			{
				get { return _finishedDialog; }
				set { _finishedDialog = value; }
			}
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
		}
}
