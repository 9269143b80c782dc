/*
 * Builds the runtime feature-flag settings from a protobuf-net transfer object. FeatureConfigTO is
 * the wire form, and each feature in it is a repeated field of EnvironmentBoolTO under its own
 * tag. FeatureConfig keeps a list of the same name for each of those fields. Populate rebuilds
 * every list by converting each transfer entry through EnvironmentBool.CreateAndPopulate with the
 * shared GameConfig root. The constructor must store root before it calls Populate, and the
 * transfer object stays reachable through featureConfigTO after conversion.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	public class FeatureConfig
	{
		/// <summary>
		/// Shared config root handed to every EnvironmentBool built in Populate. Only the
		/// constructor assigns it.
		/// </summary>
		private GameConfig root;
		/// <summary>
		/// Last transfer object given to Populate, or null when the constructor got null. Its
		/// extensions list is not converted, so this field is the only way to reach those pairs
		/// from a FeatureConfig.
		/// </summary>
		public FeatureConfigTO featureConfigTO;

		/// <summary>
		/// Each public list below mirrors the transfer list of the same name. After Populate it
		/// holds one EnvironmentBool per transfer entry, in the same order. The list references are
		/// readonly, so a reference taken by a caller stays valid and shows the new contents after
		/// a later Populate. Adding a feature needs a list here, a matching property in
		/// FeatureConfigTO, and a Clear plus ForEach pair in Populate.
		/// </summary>
		public readonly List<EnvironmentBool> facebookLoginIos = new List<EnvironmentBool>();
		public readonly List<EnvironmentBool> facebookLoginAndroid = new List<EnvironmentBool>();
		public readonly List<EnvironmentBool> googlePlayLoginIos = new List<EnvironmentBool>();
		public readonly List<EnvironmentBool> googlePlayLoginAndroid = new List<EnvironmentBool>();
		public readonly List<EnvironmentBool> eliteMode = new List<EnvironmentBool>();
		public readonly List<EnvironmentBool> gameCenterLoginIos = new List<EnvironmentBool>();
		public readonly List<EnvironmentBool> bundleTimelines = new List<EnvironmentBool>();
		public readonly List<EnvironmentBool> adxIos = new List<EnvironmentBool>();
		public readonly List<EnvironmentBool> allianceProjectContributionsCooldown = new List<EnvironmentBool>();
		public readonly List<EnvironmentBool> battleCameraTracking = new List<EnvironmentBool>();
		public readonly List<EnvironmentBool> notificationPrefs = new List<EnvironmentBool>();
		public readonly List<EnvironmentBool> userFingerprinting = new List<EnvironmentBool>();
		public readonly List<EnvironmentBool> goldHarvestBonusPerk = new List<EnvironmentBool>();
		public readonly List<EnvironmentBool> avatarsEnabled = new List<EnvironmentBool>();
		public readonly List<EnvironmentBool> delphineHonourTransfer = new List<EnvironmentBool>();
		public readonly List<EnvironmentBool> recordOngoingBattle = new List<EnvironmentBool>();
		public readonly List<EnvironmentBool> restoreOngoingBattle = new List<EnvironmentBool>();
		public readonly List<EnvironmentBool> leagueHoppingSimpleRules = new List<EnvironmentBool>();
		public readonly List<EnvironmentBool> noahPassAndroid = new List<EnvironmentBool>();
		public readonly List<EnvironmentBool> noahPassIos = new List<EnvironmentBool>();
		public readonly List<EnvironmentBool> framptInputValidation = new List<EnvironmentBool>();
		public readonly List<EnvironmentBool> shareReplay = new List<EnvironmentBool>();
		public readonly List<EnvironmentBool> adjustTracking = new List<EnvironmentBool>();
		/// <summary>
		/// Like every list here, this one stays empty when its transfer list is empty or when the
		/// object was built with a null transfer object.
		/// </summary>
		public readonly List<EnvironmentBool> disableIAPs = new List<EnvironmentBool>();


		/// <summary>
		/// Populates only when given a transfer object. With null, featureConfigTO stays null and
		/// every list stays empty until Populate is called.
		/// </summary>
		public FeatureConfig(GameConfig root, FeatureConfigTO featureConfigTO)
		{
			this.root = root;
			// root is assigned above before this call because Populate's lambdas read root as they
			// run. In the reverse order every EnvironmentBool would be created with a null root.
			if (featureConfigTO != null)
				Populate(featureConfigTO);
		}

		/// <summary>
		/// Gives exactly what the constructor gives, including full conversion when featureConfigTO
		/// is non-null. A null transfer object yields an empty instance.
		/// </summary>
		public static FeatureConfig CreateStub(GameConfig root, FeatureConfigTO featureConfigTO)
		{
			return new FeatureConfig(root, featureConfigTO);
		}

		/// <summary>
		/// Replaces every list's contents from featureConfigTO. The argument must not be null:
		/// given null, it stores null, clears facebookLoginIos and then throws
		/// NullReferenceException on the next line, leaving the other lists as they were.
		/// </summary>
		public void Populate(FeatureConfigTO featureConfigTO) 
		{
			// Stored before any conversion, so featureConfigTO already points at the new object
			// even if a conversion below throws part way.
			this.featureConfigTO = featureConfigTO;

			// Clearing first makes Populate replace rather than append: calling it twice with a
			// 3-entry list leaves 3 items, not 6. Every pair below follows this clear-then-refill
			// order. If one entry's conversion throws, earlier lists hold new data, the current
			// list is partly filled and later lists keep their old contents.
			facebookLoginIos.Clear();
			// List.ForEach visits entries in order and Add appends, so index i here matches index
			// i in the transfer list. Each conversion receives the shared root.
			featureConfigTO.facebookLoginIos.ForEach((value) => facebookLoginIos.Add(EnvironmentBool.CreateAndPopulate(root, value)));

			facebookLoginAndroid.Clear();
			featureConfigTO.facebookLoginAndroid.ForEach((value) => facebookLoginAndroid.Add(EnvironmentBool.CreateAndPopulate(root, value)));

			googlePlayLoginIos.Clear();
			featureConfigTO.googlePlayLoginIos.ForEach((value) => googlePlayLoginIos.Add(EnvironmentBool.CreateAndPopulate(root, value)));

			googlePlayLoginAndroid.Clear();
			featureConfigTO.googlePlayLoginAndroid.ForEach((value) => googlePlayLoginAndroid.Add(EnvironmentBool.CreateAndPopulate(root, value)));

			eliteMode.Clear();
			featureConfigTO.eliteMode.ForEach((value) => eliteMode.Add(EnvironmentBool.CreateAndPopulate(root, value)));

			gameCenterLoginIos.Clear();
			featureConfigTO.gameCenterLoginIos.ForEach((value) => gameCenterLoginIos.Add(EnvironmentBool.CreateAndPopulate(root, value)));

			bundleTimelines.Clear();
			featureConfigTO.bundleTimelines.ForEach((value) => bundleTimelines.Add(EnvironmentBool.CreateAndPopulate(root, value)));

			adxIos.Clear();
			featureConfigTO.adxIos.ForEach((value) => adxIos.Add(EnvironmentBool.CreateAndPopulate(root, value)));

			allianceProjectContributionsCooldown.Clear();
			featureConfigTO.allianceProjectContributionsCooldown.ForEach((value) => allianceProjectContributionsCooldown.Add(EnvironmentBool.CreateAndPopulate(root, value)));

			battleCameraTracking.Clear();
			featureConfigTO.battleCameraTracking.ForEach((value) => battleCameraTracking.Add(EnvironmentBool.CreateAndPopulate(root, value)));

			notificationPrefs.Clear();
			featureConfigTO.notificationPrefs.ForEach((value) => notificationPrefs.Add(EnvironmentBool.CreateAndPopulate(root, value)));

			userFingerprinting.Clear();
			featureConfigTO.userFingerprinting.ForEach((value) => userFingerprinting.Add(EnvironmentBool.CreateAndPopulate(root, value)));

			goldHarvestBonusPerk.Clear();
			featureConfigTO.goldHarvestBonusPerk.ForEach((value) => goldHarvestBonusPerk.Add(EnvironmentBool.CreateAndPopulate(root, value)));

			avatarsEnabled.Clear();
			featureConfigTO.avatarsEnabled.ForEach((value) => avatarsEnabled.Add(EnvironmentBool.CreateAndPopulate(root, value)));

			delphineHonourTransfer.Clear();
			featureConfigTO.delphineHonourTransfer.ForEach((value) => delphineHonourTransfer.Add(EnvironmentBool.CreateAndPopulate(root, value)));

			recordOngoingBattle.Clear();
			featureConfigTO.recordOngoingBattle.ForEach((value) => recordOngoingBattle.Add(EnvironmentBool.CreateAndPopulate(root, value)));

			restoreOngoingBattle.Clear();
			featureConfigTO.restoreOngoingBattle.ForEach((value) => restoreOngoingBattle.Add(EnvironmentBool.CreateAndPopulate(root, value)));

			leagueHoppingSimpleRules.Clear();
			featureConfigTO.leagueHoppingSimpleRules.ForEach((value) => leagueHoppingSimpleRules.Add(EnvironmentBool.CreateAndPopulate(root, value)));

			noahPassAndroid.Clear();
			featureConfigTO.noahPassAndroid.ForEach((value) => noahPassAndroid.Add(EnvironmentBool.CreateAndPopulate(root, value)));

			noahPassIos.Clear();
			featureConfigTO.noahPassIos.ForEach((value) => noahPassIos.Add(EnvironmentBool.CreateAndPopulate(root, value)));

			framptInputValidation.Clear();
			featureConfigTO.framptInputValidation.ForEach((value) => framptInputValidation.Add(EnvironmentBool.CreateAndPopulate(root, value)));

			shareReplay.Clear();
			featureConfigTO.shareReplay.ForEach((value) => shareReplay.Add(EnvironmentBool.CreateAndPopulate(root, value)));

			adjustTracking.Clear();
			featureConfigTO.adjustTracking.ForEach((value) => adjustTracking.Add(EnvironmentBool.CreateAndPopulate(root, value)));

			// Last pair. A feature property added to FeatureConfigTO is never converted until a
			// pair like this is added here.
			disableIAPs.Clear();
			featureConfigTO.disableIAPs.ForEach((value) => disableIAPs.Add(EnvironmentBool.CreateAndPopulate(root, value)));

		}
	}

	/// <summary>
	/// Wire form read and written by protobuf-net. The member tags decide how stored data maps onto
	/// properties, not the C# names, so changing a tag stops existing data from landing in that
	/// property.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"FeatureConfigTO")]
	public class FeatureConfigTO : IExtensible
	{
		/// <summary>
		/// Backing store for IExtensible. protobuf-net keeps fields it reads that match no tag
		/// here, so they can be written back out.
		/// </summary>
		private IExtension extensionObject;
		
		/// <summary>
		/// Backing lists are created with the object, so every getter returns a non-null list even
		/// for an instance that was never deserialized.
		/// </summary>
		private readonly List<EnvironmentBoolTO> _facebookLoginIos = new List<EnvironmentBoolTO>();
		private readonly List<EnvironmentBoolTO> _facebookLoginAndroid = new List<EnvironmentBoolTO>();
		private readonly List<EnvironmentBoolTO> _googlePlayLoginIos = new List<EnvironmentBoolTO>();
		private readonly List<EnvironmentBoolTO> _googlePlayLoginAndroid = new List<EnvironmentBoolTO>();
		private readonly List<EnvironmentBoolTO> _eliteMode = new List<EnvironmentBoolTO>();
		private readonly List<EnvironmentBoolTO> _gameCenterLoginIos = new List<EnvironmentBoolTO>();
		private readonly List<EnvironmentBoolTO> _bundleTimelines = new List<EnvironmentBoolTO>();
		private readonly List<EnvironmentBoolTO> _adxIos = new List<EnvironmentBoolTO>();
		private readonly List<EnvironmentBoolTO> _allianceProjectContributionsCooldown = new List<EnvironmentBoolTO>();
		private readonly List<EnvironmentBoolTO> _battleCameraTracking = new List<EnvironmentBoolTO>();
		private readonly List<EnvironmentBoolTO> _notificationPrefs = new List<EnvironmentBoolTO>();
		private readonly List<EnvironmentBoolTO> _userFingerprinting = new List<EnvironmentBoolTO>();
		private readonly List<EnvironmentBoolTO> _goldHarvestBonusPerk = new List<EnvironmentBoolTO>();
		private readonly List<EnvironmentBoolTO> _avatarsEnabled = new List<EnvironmentBoolTO>();
		private readonly List<EnvironmentBoolTO> _delphineHonourTransfer = new List<EnvironmentBoolTO>();
		private readonly List<EnvironmentBoolTO> _recordOngoingBattle = new List<EnvironmentBoolTO>();
		private readonly List<EnvironmentBoolTO> _restoreOngoingBattle = new List<EnvironmentBoolTO>();
		private readonly List<EnvironmentBoolTO> _leagueHoppingSimpleRules = new List<EnvironmentBoolTO>();
		private readonly List<EnvironmentBoolTO> _noahPassAndroid = new List<EnvironmentBoolTO>();
		private readonly List<EnvironmentBoolTO> _noahPassIos = new List<EnvironmentBoolTO>();
		private readonly List<EnvironmentBoolTO> _framptInputValidation = new List<EnvironmentBoolTO>();
		private readonly List<EnvironmentBoolTO> _shareReplay = new List<EnvironmentBoolTO>();
		private readonly List<EnvironmentBoolTO> _adjustTracking = new List<EnvironmentBoolTO>();
		private readonly List<EnvironmentBoolTO> _disableIAPs = new List<EnvironmentBoolTO>();
		private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();

		/// <summary>
		/// Parameterless constructor, which protobuf-net uses to create the object before filling
		/// its lists.
		/// </summary>
		public FeatureConfigTO() {}

		/// <summary>
		/// Getter-only repeated members: protobuf-net adds decoded entries to the existing list
		/// instead of assigning a new one. A list with no entries writes nothing.
		/// </summary>
		[ProtoMember(30, Name=@"facebookLoginIos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<EnvironmentBoolTO> facebookLoginIos { get { return _facebookLoginIos; } }

		[ProtoMember(31, Name=@"facebookLoginAndroid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<EnvironmentBoolTO> facebookLoginAndroid { get { return _facebookLoginAndroid; } }

		[ProtoMember(32, Name=@"googlePlayLoginIos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<EnvironmentBoolTO> googlePlayLoginIos { get { return _googlePlayLoginIos; } }

		[ProtoMember(33, Name=@"googlePlayLoginAndroid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<EnvironmentBoolTO> googlePlayLoginAndroid { get { return _googlePlayLoginAndroid; } }

		[ProtoMember(34, Name=@"eliteMode", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<EnvironmentBoolTO> eliteMode { get { return _eliteMode; } }

		[ProtoMember(35, Name=@"gameCenterLoginIos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<EnvironmentBoolTO> gameCenterLoginIos { get { return _gameCenterLoginIos; } }

		[ProtoMember(36, Name=@"bundleTimelines", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<EnvironmentBoolTO> bundleTimelines { get { return _bundleTimelines; } }

		[ProtoMember(37, Name=@"adxIos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<EnvironmentBoolTO> adxIos { get { return _adxIos; } }

		/// <summary>
		/// Every tag in this type must be distinct, because protobuf-net rejects a contract whose
		/// members share a field number.
		/// </summary>
		[ProtoMember(39, Name=@"allianceProjectContributionsCooldown", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<EnvironmentBoolTO> allianceProjectContributionsCooldown { get { return _allianceProjectContributionsCooldown; } }

		[ProtoMember(40, Name=@"battleCameraTracking", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<EnvironmentBoolTO> battleCameraTracking { get { return _battleCameraTracking; } }

		[ProtoMember(41, Name=@"notificationPrefs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<EnvironmentBoolTO> notificationPrefs { get { return _notificationPrefs; } }

		[ProtoMember(42, Name=@"userFingerprinting", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<EnvironmentBoolTO> userFingerprinting { get { return _userFingerprinting; } }

		[ProtoMember(43, Name=@"goldHarvestBonusPerk", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<EnvironmentBoolTO> goldHarvestBonusPerk { get { return _goldHarvestBonusPerk; } }

		[ProtoMember(44, Name=@"avatarsEnabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<EnvironmentBoolTO> avatarsEnabled { get { return _avatarsEnabled; } }

		[ProtoMember(45, Name=@"delphineHonourTransfer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<EnvironmentBoolTO> delphineHonourTransfer { get { return _delphineHonourTransfer; } }

		[ProtoMember(46, Name=@"recordOngoingBattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<EnvironmentBoolTO> recordOngoingBattle { get { return _recordOngoingBattle; } }

		[ProtoMember(47, Name=@"restoreOngoingBattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<EnvironmentBoolTO> restoreOngoingBattle { get { return _restoreOngoingBattle; } }

		[ProtoMember(48, Name=@"leagueHoppingSimpleRules", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<EnvironmentBoolTO> leagueHoppingSimpleRules { get { return _leagueHoppingSimpleRules; } }

		[ProtoMember(49, Name=@"noahPassAndroid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<EnvironmentBoolTO> noahPassAndroid { get { return _noahPassAndroid; } }

		[ProtoMember(50, Name=@"noahPassIos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<EnvironmentBoolTO> noahPassIos { get { return _noahPassIos; } }

		[ProtoMember(51, Name=@"framptInputValidation", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<EnvironmentBoolTO> framptInputValidation { get { return _framptInputValidation; } }

		[ProtoMember(53, Name=@"shareReplay", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<EnvironmentBoolTO> shareReplay { get { return _shareReplay; } }

		[ProtoMember(54, Name=@"adjustTracking", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<EnvironmentBoolTO> adjustTracking { get { return _adjustTracking; } }

		[ProtoMember(55, Name=@"disableIAPs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<EnvironmentBoolTO> disableIAPs { get { return _disableIAPs; } }

		/// <summary>
		/// Tag 200 carries the extension pairs, well apart from the feature tags, which sit between
		/// 30 and 55.
		/// </summary>
		[ProtoMember(200, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<StringKeyStringValuePairTO> extensions { get { return _extensions; } }

		/// <summary>
		/// Explicit IExtensible implementation called by protobuf-net.
		/// Extensible.GetExtensionObject returns the stored extension, and creates and stores one
		/// first only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
