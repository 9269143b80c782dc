/*
 * Wraps a FormChangeTemplateTO and passes its requirement ids, switch target ids and flags
 * straight through as strings and bools. Only changeAbilities resolves ids, through GameConfig,
 * and it builds a fresh list on every read. Populate just stores the TO, and CreateAndPopulate
 * runs it again after the constructor has already done so.
 */
using System.Collections.Generic;
using JetBrains.Annotations;

using com.torvinex.wolf.config;

namespace com.torvinex.wolf.config
{
	public class FormChangeTemplate
	{
		private GameConfig root;
		public FormChangeTemplateTO formChangeTemplateTO;
		
		public FormChangeTemplate(GameConfig root, FormChangeTemplateTO formChangeTemplateTO)
		{
			this.root = root;
			if(formChangeTemplateTO != null) Populate(formChangeTemplateTO);
		}

		/// <summary>
		/// These ids come back as plain strings, not resolved templates, so callers look up the
		/// entity or obstacle themselves.
		/// </summary>
		public string entityRequirement { get { return formChangeTemplateTO.entityRequirement; } }
		public string entityLockedRequirement { get { return formChangeTemplateTO.entityLockedRequirement; } }
		public string entityIdToSwitchTo { get { return formChangeTemplateTO.entityIdToSwitchTo; } }
		public string entityLockedIdToSwitchTo { get { return formChangeTemplateTO.entityLockedIdToSwitchTo; } }
		public bool disableInteractOnRequirementNotMet { get { return formChangeTemplateTO.disableInteractOnRequirementNotMet; } }
		public bool isFormChangeOnDestroy { get { return formChangeTemplateTO.isFormChangeOnDestroy; } }
		public string obstacleRequirement { get { return formChangeTemplateTO.obstacleRequirement; } }
		public string obstacleLockedRequirement { get { return formChangeTemplateTO.obstacleLockedRequirement; } }
		public string obstacleIdToSwitchTo { get { return formChangeTemplateTO.obstacleIdToSwitchTo; } }
		public string obstacleLockedIdToSwitchTo { get { return formChangeTemplateTO.obstacleLockedIdToSwitchTo; } }
		/// <summary>
		/// ConvertAll allocates a new list and repeats every GetAbilityById lookup on each access,
		/// so a caller that uses the list more than once can keep the returned result.
		/// </summary>
		public List<AbilityTemplate> changeAbilities { get { return formChangeTemplateTO.changeAbilities.ConvertAll(value => root.GetAbilityById(value)); } }

		public static FormChangeTemplate CreateAndPopulate(GameConfig root, FormChangeTemplateTO formChangeTemplateTO)
		{
			var instance = new FormChangeTemplate(root, formChangeTemplateTO);
			
			instance.Populate(formChangeTemplateTO);

			return instance;
		}
		
		public void Populate(FormChangeTemplateTO formChangeTemplateTO)
		{
			this.formChangeTemplateTO = formChangeTemplateTO;
        }
    }
}
