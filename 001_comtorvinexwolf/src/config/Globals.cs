/*
 * Holds game-wide settings read from a protobuf GlobalsTO message, and resolves the ids that
 * message carries into objects taken from the GameConfig root. Plain values and id-based
 * references are read through the stored message on every access. The nested lists and the two
 * Resource costs are built in Populate from that message. Populate needs root to be set first,
 * because every factory and lookup it calls receives root. It can be called again to replace the
 * data, and the lists are then cleared and refilled in place.
 */
using System.Collections.Generic;

namespace com.torvinex.wolf.config
{
    public class Globals
    {
        /// <summary>
        /// Lookup source for every id this class resolves; it is passed to each factory call in
        /// Populate and queried by the reference properties.
        /// </summary>
        private GameConfig root;

        /// <summary>
        /// Last message given to Populate. It is null until then, and every read-through property
        /// below dereferences it.
        /// </summary>
        public GlobalsTO                      globalsTO;
        /// <summary>
        /// Each readonly list is one instance for the object's whole life. Populate clears and
        /// refills it, so code holding a reference to the list sees the new contents rather than an
        /// old copy.
        /// </summary>
        public readonly List<ResBarVisibility> resBarVisibility  = new List<ResBarVisibility>();
        public readonly List<UnityAsset> buildingDamageTextures = new List<UnityAsset>();
        public readonly List<BaseAction> battleBtnNeedsUnwrapAction = new List<BaseAction>();
        public readonly List<EnvironmentString> feedbackEmail = new List<EnvironmentString>();
        public readonly List<EnvironmentString> feedbackSubject = new List<EnvironmentString>();
        public readonly List<EnvironmentString> feedbackBody = new List<EnvironmentString>();
        public readonly List<UnityAsset> preloadAssets = new List<UnityAsset>();
        public readonly List<BuildingTemplate> preloadBuildings = new List<BuildingTemplate>();
        /// <summary>
        /// Built from the message's allianceCreateCost during Populate and returned by
        /// allianceCreateCost. It stays null if no message with a cost has been populated.
        /// </summary>
        private         Resource              _allianceCreateCost;
        public readonly List<BaseAction> baseRebuildingActions = new List<BaseAction>();
        public readonly List<EnvironmentString> rateGameLink = new List<EnvironmentString>();
        /// <summary>
        /// Handled the same way as _allianceCreateCost, from the message's
        /// troopDonationReqSkipPrice.
        /// </summary>
        private         Resource              _troopDonationReqSkipPrice;
        public readonly List<EnvironmentString> noahPassActionIds = new List<EnvironmentString>();
        public readonly List<Resource> workshopSlots = new List<Resource>();
        
        public Globals(GameConfig      root,
                       GlobalsTO       globalsTO)
        {
            // Assigned before Populate runs, since Populate passes root to every factory and
            // lookup. With a null message nothing is built: the lists stay empty and the
            // read-through properties throw.
            this.root                    = root;
            if(globalsTO != null) this.Populate(globalsTO);
        }
        
        /// <summary>
        /// Each of these returns the stored message's value at the time of the call, so it always
        /// follows whichever message Populate stored last.
        /// </summary>
        public int                             seededGold                             => this.globalsTO.seededGold;
        public int                             seededPlatinum                         => this.globalsTO.seededPlatinum;
        public int                             seededPremium                          => this.globalsTO.seededPremium;
        public int                             seededHonour                           => this.globalsTO.seededHonour;
        public int                             seededStones                           => this.globalsTO.seededStones;
        public int                             networkBatchSize                       => this.globalsTO.networkBatchSize;
        public int                             networkFlushInterval                   => this.globalsTO.networkFlushInterval;
        public int                             networkPollInterval                    => this.globalsTO.networkPollInterval;
        public int                             networkConnectInterval                 => this.globalsTO.networkConnectInterval;
        public uint                            stoneRechargeTimeSeconds               => this.globalsTO.stoneRechargeTimeSeconds;
        public uint                            stonesCap                              => this.globalsTO.stonesCap;
        public uint                            maxPlayerName                          => this.globalsTO.maxPlayerName;
        public uint                            maxAllianceComment                     => this.globalsTO.maxAllianceComment;
        public int                             resumeRestartAfterSecs                 => this.globalsTO.resumeRestartAfterSecs;
        public uint                            maxAllianceName                        => this.globalsTO.maxAllianceName;
        /// <summary>
        /// Collection properties hand out the message's own collection object, so changes made
        /// through them alter the message itself.
        /// </summary>
        public ICollection<string>             lodLowModels                           => this.globalsTO.lodLowModels;
        public uint                            lodLowAndroidGraphicsMemory            => this.globalsTO.lodLowAndroidGraphicsMemory;
        public float                           lodLowJpgScaling                       => this.globalsTO.lodLowJpgScaling;
        public uint                            lowMemoryThresholdMb                   => this.globalsTO.lowMemoryThresholdMb;
        public uint                            minDiamondConfirmation                 => this.globalsTO.minDiamondConfirmation;
        public ICollection<string>             chatBBCodeChannels                     => this.globalsTO.chatBBCodeChannels;
        public ICollection<int>                passableUnityErrorCodes                => this.globalsTO.passableUnityErrorCodes;
        public ICollection<int>                ignoredErrorCodes                      => this.globalsTO.ignoredErrorCodes;
        public float                           timeSkipWeek                           => this.globalsTO.timeSkipWeek;
        public float                           timeSkipDay                            => this.globalsTO.timeSkipDay;
        public float                           timeSkipHour                           => this.globalsTO.timeSkipHour;
        public float                           timeSkipMin                            => this.globalsTO.timeSkipMin;
        public float                           timeSkipFreeSecs                       => this.globalsTO.timeSkipFreeSecs;
        public uint                            allianceMaxMembers                     => this.globalsTO.allianceMaxMembers;
        public string                          abTestTrackerName1                     => this.globalsTO.abTestTrackerName1;
        public string                          abTestTrackerGroup1                    => this.globalsTO.abTestTrackerGroup1;
        public string                          abTestTrackerName2                     => this.globalsTO.abTestTrackerName2;
        public string                          abTestTrackerGroup2                    => this.globalsTO.abTestTrackerGroup2;
        public string                          abTestTrackerName3                     => this.globalsTO.abTestTrackerName3;
        public string                          abTestTrackerGroup3                    => this.globalsTO.abTestTrackerGroup3;
        public string                          abTestTrackerName4                     => this.globalsTO.abTestTrackerName4;
        public string                          abTestTrackerGroup4                    => this.globalsTO.abTestTrackerGroup4;
        public uint                            abTestTrackerTutorialGroup             => this.globalsTO.abTestTrackerTutorialGroup;
        public uint                            eliteModeHonourThreshold               => this.globalsTO.eliteModeHonourThreshold;
        public uint                            gameCenterLoginTimeoutWithoutCintaSeconds  => this.globalsTO.gameCenterLoginTimeoutWithoutCintaSeconds;
        public uint                            gameCenterLoginTimeoutWithCintaSeconds => this.globalsTO.gameCenterLoginTimeoutWithCintaSeconds;
        public int                             initialFreeBattleStoneTopups           => this.globalsTO.initialFreeBattleStoneTopups;
        public int                             networkRetryCount                      => this.globalsTO.networkRetryCount;
        public int                             networkRetryWaitTime                   => this.globalsTO.networkRetryWaitTime;
        public ICollection<float>              memberLastActivityThresholdsMins       => this.globalsTO.memberLastActivityThresholdsMins;
        public uint                            troopDonationReqCooldownSeconds        => this.globalsTO.troopDonationReqCooldownSeconds;
        public ICollection<string>             lodBlurUnsupportedDevices              => this.globalsTO.lodBlurUnsupportedDevices;
        public ICollection<string>             lodUltraDevices                        => this.globalsTO.lodUltraDevices;
        public uint                            maxChatMessageLength                   => this.globalsTO.maxChatMessageLength;
        public uint                            maxRequestMembershipCommentLength      => this.globalsTO.maxRequestMembershipCommentLength;
        public uint                            maxApproveMembershipCommentLength      => this.globalsTO.maxApproveMembershipCommentLength;
        public uint                            maxKickMemberCommentLength             => this.globalsTO.maxKickMemberCommentLength;
        public uint                            maxRequestTroopDonationCommentLength   => this.globalsTO.maxRequestTroopDonationCommentLength;
        public int                             rateGameCastleLevel                    => this.globalsTO.rateGameCastleLevel;
        public int                             rateGameBattleCount                    => this.globalsTO.rateGameBattleCount;
        public uint                            minPlayerName                          => this.globalsTO.minPlayerName;
        public uint                            minAllianceName                        => this.globalsTO.minAllianceName;
        public ICollection<float>              vfxDamageHealthThresholds              => this.globalsTO.vfxDamageHealthThresholds;
        public uint                            dispatchTimeSkipFreeSecs               => this.globalsTO.dispatchTimeSkipFreeSecs;
        public float                           dispatchTimeSkipMultiplier             => this.globalsTO.dispatchTimeSkipMultiplier;
        public int                             seededAlloy                            => this.globalsTO.seededAlloy;
        public int                             seededSpark                            => this.globalsTO.seededSpark;
        public int                             maximumSpark                           => this.globalsTO.maximumSpark;
        public ICollection<string>             lodHighShadowsDevices                  => this.globalsTO.lodHighShadowsDevices;
        /// <summary>
        /// Reference properties hold only an id in the message. A null id gives null with no
        /// lookup; otherwise root is asked again on every access, so the result follows root's
        /// current entry for that id. For example, with troopDamagePool set, each read of
        /// troopDamagePool calls GetPoolById with that id, and nothing is cached here.
        /// </summary>
        public RequirementTemplate             lordChannelRequirement                 => this.globalsTO.lordChannelRequirement == null ? null : this.root.GetRequirementById(this.globalsTO.lordChannelRequirement);
        public UnityAsset                      buildingStarted                        => this.globalsTO.buildingStarted == null ? null : this.root.GetUnityAssetById(this.globalsTO.buildingStarted);
        public UnityAsset                      buildingFinished                       => this.globalsTO.buildingFinished == null ? null : this.root.GetUnityAssetById(this.globalsTO.buildingFinished);
        public UnityAsset                      buildingDestroyed                      => this.globalsTO.buildingDestroyed == null ? null : this.root.GetUnityAssetById(this.globalsTO.buildingDestroyed);
        public UnityAsset                      troopDamage                            => this.globalsTO.troopDamage == null ? null : this.root.GetUnityAssetById(this.globalsTO.troopDamage);
        public AssetPoolConfig                 troopDamagePool                        => this.globalsTO.troopDamagePool == null ? null : this.root.GetPoolById(this.globalsTO.troopDamagePool);
        public UnityAsset                      buildingDamage                         => this.globalsTO.buildingDamage == null ? null : this.root.GetUnityAssetById(this.globalsTO.buildingDamage);
        public AssetPoolConfig                 buildingDamagePool                     => this.globalsTO.buildingDamagePool == null ? null : this.root.GetPoolById(this.globalsTO.buildingDamagePool);
        /// <summary>
        /// Unlike the id-based properties, the two Resource costs return objects built during
        /// Populate rather than looking anything up.
        /// </summary>
        public Resource                        allianceCreateCost                     => this._allianceCreateCost;
        public AllianceRole                    allianceCreatorRole                    => this.globalsTO.allianceCreatorRole == null ? null : this.root.GetAllianceRoleConfigById(this.globalsTO.allianceCreatorRole);
        public AllianceRole                    allianceDefaultRole                    => this.globalsTO.allianceDefaultRole == null ? null : this.root.GetAllianceRoleConfigById(this.globalsTO.allianceDefaultRole);
        public UnityAsset                      projectSelectedPrefab                  => this.globalsTO.projectSelectedPrefab == null ? null : this.root.GetUnityAssetById(this.globalsTO.projectSelectedPrefab);
        public UnityAsset                      warOutpostSelectedPrefab               => this.globalsTO.warOutpostSelectedPrefab == null ? null : this.root.GetUnityAssetById(this.globalsTO.warOutpostSelectedPrefab);
        public Resource                        troopDonationReqSkipPrice              => this._troopDonationReqSkipPrice;
        public CanvasLayoutConfig              defaultCanvasLayout                    => this.globalsTO.defaultCanvasLayout == null ? null : this.root.GetCanvasLayoutById(this.globalsTO.defaultCanvasLayout);
        public PrototypeConfig                 fightSelfPrototypeConfig               => this.globalsTO.fightSelfPrototypeConfig == null ? null : this.root.GetPrototypeConfigById(this.globalsTO.fightSelfPrototypeConfig);
        public TroopTemplate                   defaultDroneTemplate                   => this.globalsTO.defaultDroneTemplate == null ? null : this.root.GetTroopById(this.globalsTO.defaultDroneTemplate);
        
        /// <summary>
        /// Behaves the same as the constructor; with a null message the result is left unpopulated.
        /// </summary>
        public static Globals CreateStub(GameConfig      root, GlobalsTO globalsTO)
        {
            return new Globals(root, globalsTO);
        }

        /// <summary>
        /// Precondition: globalsTO and every list read from it must be non-null, since ForEach is
        /// called on them without checks. Each owned list is cleared before it is refilled, so
        /// repeated calls replace entries instead of piling them up. For example, a message with
        /// two feedbackEmail entries leaves exactly two EnvironmentString objects, whatever the
        /// list held before.
        /// </summary>
        public void Populate(GlobalsTO globalsTO)
        {
            // The message is stored first, so the read-through properties use the new message even
            // while the lists below are still being rebuilt.
            this.globalsTO = globalsTO;
            this.resBarVisibility.Clear();
            // Each message entry becomes a new object through CreateAndPopulate with root, and the
            // message's order is kept.
            globalsTO.resBarVisibility.ForEach(value => this.resBarVisibility.Add(ResBarVisibility.CreateAndPopulate(root, value)));
            // Only creates the Resource here. Its contents are filled by the Populate call on it
            // near the end of this method.
            if(globalsTO.allianceCreateCost != null) this._allianceCreateCost = Resource.CreateStub(root, globalsTO.allianceCreateCost);
            this.battleBtnNeedsUnwrapAction.Clear();
            globalsTO.battleBtnNeedsUnwrapAction.ForEach(value => this.battleBtnNeedsUnwrapAction.Add(BaseAction.CreateAndPopulate(root, value)));
            this.feedbackEmail.Clear();
            globalsTO.feedbackEmail.ForEach(value => this.feedbackEmail.Add(EnvironmentString.CreateAndPopulate(root, value)));
            this.feedbackSubject.Clear();
            globalsTO.feedbackSubject.ForEach(value => this.feedbackSubject.Add(EnvironmentString.CreateAndPopulate(root, value)));
            this.feedbackBody.Clear();
            globalsTO.feedbackBody.ForEach(value => this.feedbackBody.Add(EnvironmentString.CreateAndPopulate(root, value)));
            // Created the same way as _allianceCreateCost and filled by the last line of this
            // method.
            if(globalsTO.troopDonationReqSkipPrice != null) this._troopDonationReqSkipPrice = Resource.CreateStub(root, globalsTO.troopDonationReqSkipPrice);
            this.baseRebuildingActions.Clear();
            globalsTO.baseRebuildingActions.ForEach(value => this.baseRebuildingActions.Add(BaseAction.CreateAndPopulate(root, value)));
            this.rateGameLink.Clear();
            globalsTO.rateGameLink.ForEach(value => this.rateGameLink.Add(EnvironmentString.CreateAndPopulate(root, value)));
            this.noahPassActionIds.Clear();
            globalsTO.noahPassActionIds.ForEach(value => this.noahPassActionIds.Add(EnvironmentString.CreateAndPopulate(root, value)));
            this.workshopSlots.Clear();
            // Workshop slot Resources are created and filled in one step through
            // CreateAndPopulate. The two cost fields instead use CreateStub followed by a separate
            // Populate.
            globalsTO.workshopSlots.ForEach(value => this.workshopSlots.Add(Resource.CreateAndPopulate(root, value)));
            this.buildingDamageTextures.Clear();
            // These three lists come from ids in the message and are resolved through root once,
            // here. Unlike the id-based properties, they keep the objects found at this point
            // until the next Populate.
            globalsTO.buildingDamageTextures.ForEach(value => this.buildingDamageTextures.Add(root.GetUnityAssetById(value)));
            // Second step for the Resource created above: it is filled from the same message
            // field.
            if(this._allianceCreateCost != null) this._allianceCreateCost.Populate(globalsTO.allianceCreateCost);
            this.preloadAssets.Clear();
            globalsTO.preloadAssets.ForEach(value => this.preloadAssets.Add(root.GetUnityAssetById(value)));
            this.preloadBuildings.Clear();
            globalsTO.preloadBuildings.ForEach(value => this.preloadBuildings.Add(root.GetBuildingById(value)));
            // The same second step for the troop donation skip price created earlier in this
            // method.
            if(this._troopDonationReqSkipPrice != null) this._troopDonationReqSkipPrice.Populate(globalsTO.troopDonationReqSkipPrice);
        }
    }
}
