/*
 * Runtime form of a troop personality. Its Populate resolves each speech bubble group id from the
 * TO into a SpeechBubbleGroupTemplate through GameConfig, once, in list order.
 */
namespace com.torvinex.wolf.config
{
	using global::System;
	using global::System.Collections.Generic;
	using com.torvinex.wolf.config;
	public class TroopPersonalityTemplate
	{
		private GameConfig root;
		public TroopPersonalityTemplateTO troopPersonalityTemplateTO;
		public readonly List<SpeechBubbleGroupTemplate> speechBubbleGroups = new List<SpeechBubbleGroupTemplate>();
		public TroopPersonalityTemplate(GameConfig root, TroopPersonalityTemplateTO troopPersonalityTemplateTO)
		{
			this.root = root;
			if (troopPersonalityTemplateTO != null)
			Populate(troopPersonalityTemplateTO);
		}
		public static TroopPersonalityTemplate CreateStub(GameConfig root, TroopPersonalityTemplateTO troopPersonalityTemplateTO)
		{
			return new TroopPersonalityTemplate(root, troopPersonalityTemplateTO);
		}
		public void Populate(TroopPersonalityTemplateTO troopPersonalityTemplateTO)
		{
			this.troopPersonalityTemplateTO = troopPersonalityTemplateTO;
			// Cleared before refilling, so a second Populate replaces the groups. Each id is
			// looked up when Populate runs, so the result depends on what the root holds at that
			// point rather than at read time.
			speechBubbleGroups.Clear();
			troopPersonalityTemplateTO.speechBubbleGroups.ForEach(value => speechBubbleGroups.Add(root.GetSpeechBubbleGroupById(value)));
		}
	}
}
