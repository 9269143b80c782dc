
/*
 * Wraps an EntitySelectorTO. entityId and templateId are read straight from the TO, while Populate
 * turns the optional nested building part into a BuildingSelector held in _building.
 */
namespace com.torvinex.wolf.config
{
	public class EntitySelector
	{
		private GameConfig root;
		public EntitySelectorTO entitySelectorTO;

		public EntitySelector (GameConfig root, EntitySelectorTO entitySelectorTO)
		{
			this.root = root;
			if(entitySelectorTO != null) Populate(entitySelectorTO);
		}
		
		public string entityId {
			get { return entitySelectorTO.entityId; }
		}

		public string templateId {
			get { return entitySelectorTO.templateId; }
		}

		private BuildingSelector _building;
		public BuildingSelector building {
			get { return _building; }
		}

		public static EntitySelector CreateStub (GameConfig root, EntitySelectorTO entitySelectorTO)
		{
			return new EntitySelector(root, entitySelectorTO);
		}

		public void Populate (EntitySelectorTO entitySelectorTO)
		{
			this.entitySelectorTO = entitySelectorTO;

			// Builds the child selector from the nested TO, and the next line populates it with
			// that same BuildingSelectorTO.
			if(entitySelectorTO.building != null) _building = BuildingSelector.CreateStub(root, entitySelectorTO.building);

			if(_building != null) _building.Populate(entitySelectorTO.building);

		}
	}
}
