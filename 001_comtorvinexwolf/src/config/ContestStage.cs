/*
 * Resolved view of one contest stage. It builds reward, environment-duration and perk objects from
 * a ContestStageTO and resolves asset ids through the GameConfig root. The scalar getters read the
 * stored TO live, while the three lists are snapshots taken when Populate runs.
 */
namespace com.torvinex.wolf.config
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public class ContestStage
    {
        public readonly List<BaseReward> stageSuccessfulRewards = new List<BaseReward>();
        public readonly List<PerkTemplate> perks = new List<PerkTemplate>();
        public readonly List<EnvironmentSeconds> envDurationSeconds = new List<EnvironmentSeconds>();

        public ContestStage(GameConfig root, ContestStageTO contestStageTO)
        {
            this.root = root;
            if (contestStageTO != null)
            {
                this.Populate(contestStageTO);
            }
        }

        /// <summary>
        /// For a non-null TO, Populate runs twice: once in the constructor and again here. Because
        /// Populate clears each list before refilling it, the second pass replaces the contents
        /// rather than duplicating them.
        /// </summary>
        public static ContestStage CreateAndPopulate(GameConfig root, ContestStageTO contestStageTO)
        {
            ContestStage stage = new ContestStage(root, contestStageTO);
            stage.Populate(contestStageTO);
            return stage;
        }

        /// <summary>
        /// Needs a non-null TO. Each list is rebuilt in TO order: rewards and durations are new
        /// objects made by CreateAndPopulate, while perks are looked up by id through
        /// root.GetPerkById.
        /// </summary>
        public void Populate(ContestStageTO contestStageTO)
        {
            this.contestStageTO = contestStageTO;
            this.stageSuccessfulRewards.Clear();
            this.contestStageTO.stageSuccessfulRewards.ForEach(value => this.stageSuccessfulRewards.Add(BaseReward.CreateAndPopulate(this.root, value)));
            this.envDurationSeconds.Clear();
            this.contestStageTO.envDurationSeconds.ForEach(value => this.envDurationSeconds.Add(EnvironmentSeconds.CreateAndPopulate(this.root, value)));
            this.perks.Clear();
            this.contestStageTO.perks.ForEach(value => this.perks.Add(this.root.GetPerkById(value)));
        }

        public ContestStageTO contestStageTO;
        private GameConfig root;

        /// <summary>
        /// Resolved on every read, not cached; a null id returns null without a lookup.
        /// </summary>
        public UnityAsset canvasHudPanel
        {
            get
            {
                return (this.contestStageTO.canvasHudPanel != null) ? this.root.GetUnityAssetById(this.contestStageTO.canvasHudPanel) : null;
            }
        }

        public string id
        {
            get
            {
                return this.contestStageTO.id;
            }
        }

        public int postHonourAdjust
        {
            get
            {
                return this.contestStageTO.postHonourAdjust;
            }
        }

        public ContestStageType type
        {
            get
            {
                return this.contestStageTO.type;
            }
        }

        public UnityAsset uiPanel
        {
            get
            {
                return (this.contestStageTO.uiPanel != null) ? this.root.GetUnityAssetById(this.contestStageTO.uiPanel) : null;
            }
        }
    }
}
