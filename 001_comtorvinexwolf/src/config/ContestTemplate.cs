/*
 * Resolved view of a contest template built from a ContestTemplateTO. Stages, enroll rewards,
 * more-info actions and room open times become lists of wrapper objects, and
 * ContestConfigTemplate.CreateStub picks the contest config wrapper. Scalar getters read the
 * stored TO live, and asset and requirement getters resolve ids through the GameConfig root on
 * each read. CreateStub here populates only through the constructor, and only for a non-null TO.
 */
namespace com.torvinex.wolf.config
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public class ContestTemplate
    {
        /// <summary>
        /// Stays null until a TO carrying a contestConfig has been populated.
        /// </summary>
        private ContestConfigTemplate _contestConfig;
        public readonly List<ContestStage> stages = new List<ContestStage>();
        public readonly List<BaseReward> enrollRewards = new List<BaseReward>();
        public readonly List<BaseAction> moreInfoAction = new List<BaseAction>();
        public readonly List<EnvironmentSeconds> roomOpenTimeSecs = new List<EnvironmentSeconds>();

        public ContestTemplate(GameConfig root, ContestTemplateTO contestTemplateTO)
        {
            this.root = root;
            if (contestTemplateTO != null)
            {
                this.Populate(contestTemplateTO);
            }
        }

        public static ContestTemplate CreateStub(GameConfig root, ContestTemplateTO contestTemplateTO)
        {
            return new ContestTemplate(root, contestTemplateTO);
        }

        /// <summary>
        /// Each list is cleared before refilling, so calling Populate again replaces content rather
        /// than appending. The config wrapper is created early but linked at the very end.
        /// CreateStub only picks the subclass, and the closing virtual Populate call lets that
        /// subclass link its part of the TO.
        /// </summary>
        public void Populate(ContestTemplateTO contestTemplateTO)
        {
            this.contestTemplateTO = contestTemplateTO;
            this.stages.Clear();
            // CreateAndPopulate fills each ContestStage from its TO before it is added.
            this.contestTemplateTO.stages.ForEach(value => this.stages.Add(ContestStage.CreateAndPopulate(this.root, value)));
            if (contestTemplateTO.contestConfig != null)
            {
                this._contestConfig = ContestConfigTemplate.CreateStub(this.root, contestTemplateTO.contestConfig);
            }
            this.enrollRewards.Clear();
            this.contestTemplateTO.enrollRewards.ForEach(value => this.enrollRewards.Add(BaseReward.CreateAndPopulate(this.root, value)));
            this.moreInfoAction.Clear();
            this.contestTemplateTO.moreInfoAction.ForEach(value => this.moreInfoAction.Add(BaseAction.CreateAndPopulate(this.root, value)));
            this.roomOpenTimeSecs.Clear();
            this.contestTemplateTO.roomOpenTimeSecs.ForEach(value => this.roomOpenTimeSecs.Add(EnvironmentSeconds.CreateAndPopulate(this.root, value)));
            if (this._contestConfig != null)
            {
                this._contestConfig.Populate(contestTemplateTO.contestConfig);
            }
        }

        public ContestTemplateTO contestTemplateTO;
        private GameConfig root;

        public ContestConfigTemplate contestConfig
        {
            get
            {
                return this._contestConfig;
            }
        }

        public ResourceType currency
        {
            get
            {
                return this.contestTemplateTO.currency;
            }
        }

        public UnityAsset mainDialogPrefab
        {
            get
            {
                // Resolved through root on every read; a null id gives null without a lookup.
                return (this.contestTemplateTO.mainDialogPrefab != null) ? this.root.GetUnityAssetById(this.contestTemplateTO.mainDialogPrefab) : null;
            }
        }

        public uint minScoreRequired
        {
            get
            {
                return this.contestTemplateTO.minScoreRequired;
            }
        }

        public string name
        {
            get
            {
                return this.contestTemplateTO.name;
            }
        }

        /// <summary>
        /// Returns null without a lookup when the TO holds no id; otherwise root.GetRequirementById
        /// resolves it on each read.
        /// </summary>
        public RequirementTemplate displayRequirements
        {
            get
            {
                return (this.contestTemplateTO.displayRequirements != null) ? this.root.GetRequirementById(this.contestTemplateTO.displayRequirements) : null;
            }
        }

        public RequirementTemplate enrollRequirements
        {
            get
            {
                return (this.contestTemplateTO.enrollRequirements != null) ? this.root.GetRequirementById(this.contestTemplateTO.enrollRequirements) : null;
            }
        }

        public string id
        {
            get
            {
                return this.contestTemplateTO.id;
            }
        }

        public ContestType type
        {
            get
            {
                return this.contestTemplateTO.type;
            }
        }
    }
}
