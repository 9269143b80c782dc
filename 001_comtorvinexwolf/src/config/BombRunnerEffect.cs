/*
 * Builds the runtime form of a BombRunnerEffectTO by resolving its activeEffects ids into
 * EffectTemplate objects through the root config.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	public class BombRunnerEffect
	{
		private GameConfig root;
		public BombRunnerEffectTO bombRunnerEffectTO;
		public readonly List<EffectTemplate> activeEffects = new List<EffectTemplate>();

		public BombRunnerEffect(GameConfig root, BombRunnerEffectTO bombRunnerEffectTO)
		{
			this.root = root;
			if (bombRunnerEffectTO != null) Populate(bombRunnerEffectTO);
		}


		public static BombRunnerEffect CreateStub(GameConfig root, BombRunnerEffectTO bombRunnerEffectTO)
		{
			return new BombRunnerEffect(root, bombRunnerEffectTO);
		}

		/// <summary>
		/// The list is cleared before refilling, so repeated Populate calls do not duplicate
		/// effects, and entries keep the message's order.
		/// </summary>
		public void Populate(BombRunnerEffectTO bombRunnerEffectTO)
		{
			this.bombRunnerEffectTO = bombRunnerEffectTO;
			activeEffects.Clear();
			bombRunnerEffectTO.activeEffects.ForEach(value => activeEffects.Add(root.GetEffectById(value)));
		}
	}
}
