/*
 * Wraps an EntityStatTO as a tree of stats. Populate stores the TO and rebuilds subStats
 * recursively, creating one child EntityStat per nested TO. Every setter writes to the stored TO
 * instead of to a field here, so changes appear in that TO object.
 */
using System.Collections.Generic;

namespace com.torvinex.wolf.config
{
	public class EntityStat
	{
		private GameConfig root;
		public EntityStatTO entityStatTO;

		public EntityStat(GameConfig root, EntityStatTO entityStatTO)
		{
			this.root = root;
			if(entityStatTO != null) Populate(entityStatTO);
		}

		public float value
		{
			get { return entityStatTO.value; }
			set { entityStatTO.value = value; }
		}

		public float maxValue
		{
			get { return entityStatTO.maxValue; }
			set { entityStatTO.maxValue = value; }
		}

		public EntityStatType type
		{
			get { return entityStatTO.type; }
		}

		public string tooltip
		{
			get { return entityStatTO.tooltip; }
		}

		public bool modifiedByEffect
		{
			get { return entityStatTO.modifiedByEffect; }
			set { entityStatTO.modifiedByEffect = value; }
		}

		public bool lessIsBetter
		{
			get { return entityStatTO.lessIsBetter; }
			set { entityStatTO.lessIsBetter = value; }
		}

		public string name
		{
			get { return entityStatTO.name; }
			set { entityStatTO.name = value; }
		}

		public string textValue
		{
			get { return entityStatTO.textValue; }
			set { entityStatTO.textValue = value; }
		}

		public readonly List<EntityStat> subStats = new List<EntityStat>();

		/// <summary>
		/// The constructor already populates a non-null TO and this method calls Populate again;
		/// the subStats.Clear in Populate stops the second pass from doubling the children.
		/// </summary>
		public static EntityStat CreateAndPopulate (GameConfig root, EntityStatTO entityStatTO)
		{	
			var result = new EntityStat(root, entityStatTO);
			result.Populate(entityStatTO);
			return result;
		}

		public void Populate (EntityStatTO entityStatTO)
		{
			this.entityStatTO = entityStatTO;

			subStats.Clear();
			// Each nested TO becomes a child through CreateAndPopulate, which repeats this step
			// for its own subStats, so the whole tree is rebuilt; a null entityStatTO throws here.
			entityStatTO.subStats.ForEach(value => subStats.Add(CreateAndPopulate(root, value)));
		}
	}
}
