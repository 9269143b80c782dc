/*
 * Base wrapper for a contest configuration, with a factory that picks a subclass from which of
 * four config sub-messages in ContestConfigTemplateTO is set. The constructor does not keep the
 * TO. ContestTemplate.Populate builds the stub with CreateStub and later links it by calling the
 * virtual Populate.
 */
namespace com.torvinex.wolf.config
{
    using System.Runtime.CompilerServices;

    public class ContestConfigTemplate
    {
        public ContestConfigTemplate(GameConfig root, ContestConfigTemplateTO contestConfigTemplateTO)
        {
            this.root = root;
        }

        /// <summary>
        /// Returns null for a null TO. The checks run from personal tournament to alliance war,
        /// kingdom league and elite mode, and the first non-null sub-message wins and gets the
        /// whole TO. So a TO with both AllianceWarConfig and EliteModeConfig set takes the
        /// AllianceWarConfig branch. With none set, the base class is built.
        /// </summary>
        public static ContestConfigTemplate CreateStub(GameConfig root, ContestConfigTemplateTO contestConfigTemplateTO)
        {
            ContestConfigTemplate template = null;
            if (contestConfigTemplateTO != null)
            {
                if ((template == null) && (contestConfigTemplateTO.PersonalTournamentConfig != null))
                {
                    template = PersonalTournamentConfig.CreateStub(root, contestConfigTemplateTO);
                }
                if ((template == null) && (contestConfigTemplateTO.AllianceWarConfig != null))
                {
                    template = AllianceWarConfig.CreateStub(root, contestConfigTemplateTO);
                }
                if ((template == null) && (contestConfigTemplateTO.KingdomLeagueConfig != null))
                {
                    template = KingdomLeagueConfig.CreateStub(root, contestConfigTemplateTO);
                }
                if ((template == null) && (contestConfigTemplateTO.EliteModeConfig != null))
                {
                    template = EliteModeConfig.CreateStub(root, contestConfigTemplateTO);
                }
                if (template == null)
                {
                    template = new ContestConfigTemplate(root, contestConfigTemplateTO);
                }
            }
            return template;
        }

        /// <summary>
        /// Virtual, so a call through a ContestConfigTemplate reference runs any override in the
        /// subclass that CreateStub chose.
        /// </summary>
        public virtual void Populate(ContestConfigTemplateTO contestConfigTemplateTO)
        {
            this.contestConfigTemplateTO = contestConfigTemplateTO;
        }

        private GameConfig root;
        public ContestConfigTemplateTO contestConfigTemplateTO;
    }
}
