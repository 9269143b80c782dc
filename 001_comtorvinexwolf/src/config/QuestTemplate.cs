using System.Collections.Generic;
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.config
{
/// <summary>
/// Template used for grouping objectives & rewards that work as attractive nuances agains the boring
/// kill something primary objectives that also handles tutorial flow. The rationality of grouping the
/// objectives in a client driven quest system is that the objective fullfilment logics won't be needed
/// by the server, which will be installing rewards after replies are received. As for the story,
/// grouping them in a quest makes the game look like a news feed when shown in the right order. If this
/// analogy is applicable, then the quest and the objective types stands for the feed and news priority,
/// the rewards being the comunicated information and the other artifacts (info, icon, sound, video etc),
/// still the analogy isn't perfect as some of the objectives are known in advance.
///
/// This system is partially driven by the server, persisting the player progress, distributing the
/// rewards and forcing session logouts for updating server state, but it should be also capable of
/// working offline for trivial objectives like setting up an username.
/// </summary>
    public class QuestTemplate
    {
        /// <summary>
        /// Kept so the getters and Populate can resolve string ids through the config root when the
        /// collections are filled.
        /// </summary>
        private GameConfig root;
        /// <summary>
        /// Set only by Populate, never by the constructor, so every getter throws on a wrapper that
        /// has not been populated yet.
        /// </summary>
        public QuestTemplateTO questTemplateTO;
        /// <summary>
        /// The four lists are readonly and rebuilt in place on each Populate, so references held by
        /// callers stay valid but see the new contents.
        /// </summary>
        public readonly List<BaseReward> rewards = new List<BaseReward>();
        public readonly List<BaseAction> showActions = new List<BaseAction>();
        public readonly List<EnvironmentString> googlePlayId = new List<EnvironmentString>();
        public readonly List<EnvironmentString> gameCenterId = new List<EnvironmentString>();

        public QuestTemplate(GameConfig root, QuestTemplateTO questTemplateTO)
        {
            this.root = root;
        }

        /// <summary>
        /// Identifier key to the Quest template.
        /// All Quest templates will be stored rootly in a hashtable so that this id
        /// can be used quickly to retrieve the template at anytime during the gameplay sequence.
        /// </summary>
        public string id {
            get {
                return questTemplateTO.id;
            }
        }

        public int sortOrder {
            get {
                return questTemplateTO.sortOrder;
            }
        }

        public string tag {
            get {
                return questTemplateTO.tag;
            }
        }

        public bool hidden {
            get {
                return questTemplateTO.hidden;
            }
        }

        public string upgradePath {
            get {
                return questTemplateTO.upgradePath;
            }
        }

        public ICollection<uint> abGroups {
            get {
                return questTemplateTO.abGroups;
            }
        }

        /// <summary>
        /// Displayed name of Quest to be shown on the banner which player busy doing it.
        /// It is made different with the description so there rooly to provide more information against
        /// mobile design principles where interface real estate is limited.
        /// </summary>
        public string name {
            get {
                return questTemplateTO.name;
            }
        }

        /// <summary>
        /// Quests descriptions can be presented in a modal window and they must be abided by the business rules
        /// of not removing information or the objective must be abandoned instantly, unless there is a nice UI
        /// clarification for this case.
        /// </summary>
        public string desc {
            get {
                return questTemplateTO.desc;
            }
        }

        public PlayerSwitch showSwitch {
            get {
                // A missing showSwitch field deserializes to "tutorialfinished", not null, so this
                // lookup runs unless the transfer object was set to null explicitly.
                return questTemplateTO.showSwitch == null ? null : root.GetPlayerSwitcheById(questTemplateTO.showSwitch);
            }
        }

        /// <summary>
        /// Identifies an unity asset which could also point to texture or animation kind of assets.
        /// </summary>
        public UnityAsset icon {
            get {
                // An empty icon string is not null, so it is still passed to the lookup.
                return questTemplateTO.icon == null ? null : root.GetUnityAssetById(questTemplateTO.icon);
            }
        }

        /// <summary>
        /// Chooses the subclass from which optional sub-message is present; the result is not
        /// populated, and Populate must be called before any getter.
        /// </summary>
        public static QuestTemplate CreateStub(GameConfig root, QuestTemplateTO questTemplateTO)
        {
            QuestTemplate questTemplate = null;

            if (questTemplateTO != null)
            {
                // Further subtypes would be tested here in turn; the first match wins and the
                // plain QuestTemplate is the fallback.
                if (questTemplate == null && questTemplateTO.RequirementQuest != null)
                {
                    questTemplate = RequirementQuest.CreateStub(root, questTemplateTO);
                }

                if (questTemplate == null)
                {
                    questTemplate = new QuestTemplate(root, questTemplateTO);
                }
            }

            return questTemplate;
        }

        /// <summary>
        /// Replaces the wrapped transfer object and rebuilds every list, so calling it twice with
        /// the same input gives the same result rather than duplicates.
        /// </summary>
        public virtual void Populate(QuestTemplateTO questTemplateTO)
        {
            this.questTemplateTO = questTemplateTO;
            rewards.Clear();
            // Rewards and actions are converted in list order, so the display order follows the
            // config order.
            questTemplateTO.rewards.ForEach(value => rewards.Add(BaseReward.CreateAndPopulate(root, value)));
            showActions.Clear();
            questTemplateTO.showActions.ForEach(value => showActions.Add(BaseAction.CreateAndPopulate(root, value)));
            googlePlayId.Clear();
            questTemplateTO.googlePlayId.ForEach(value => googlePlayId.Add(EnvironmentString.CreateAndPopulate(root, value)));
            gameCenterId.Clear();
            questTemplateTO.gameCenterId.ForEach(value => gameCenterId.Add(EnvironmentString.CreateAndPopulate(root, value)));
        }
    }
}
