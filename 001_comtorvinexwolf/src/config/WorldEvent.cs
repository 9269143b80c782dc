/*
 * Base world event wrapper and its factory. CreateAndPopulate checks which sub-message of a
 * WorldEventTO is set and creates the matching subclass through its CreateStub. It then calls the
 * virtual Populate, which each subclass overrides to store the base message before attaching its
 * own sub-message.
 */
namespace com.torvinex.wolf.config
{
    public class WorldEvent
    {
		private GameConfig root;
    	
		public WorldEventTO worldEventTO;
		
		/// <summary>
		/// Stores only root; the message is attached later by Populate.
		/// </summary>
		public WorldEvent(GameConfig root, WorldEventTO worldEventTO) 
			=> this.root = root;
			
		/// <summary>
		/// Tests the sub-messages in a fixed order, and the first non-null one decides the type.
		/// For example, a message with both WorldEntityEvent and WorldDeployEvent set yields a
		/// WorldEntityEvent. With none set it returns a plain WorldEvent, and a null message
		/// returns null.
		/// </summary>
		public static WorldEvent CreateAndPopulate(GameConfig root, WorldEventTO worldEventTO)
		{
			WorldEvent ret = null;
			
		
			if(worldEventTO != null)
			{
				
				if(ret == null && worldEventTO.WorldGameEvent != null)
				{
					ret = WorldGameEvent.CreateStub(root, worldEventTO);
				}
				if(ret == null && worldEventTO.WorldEntityEvent != null)
				{
					ret = WorldEntityEvent.CreateStub(root, worldEventTO);
				}
				if(ret == null && worldEventTO.EvaluateContextEvent != null)
				{
					ret = EvaluateContextEvent.CreateStub(root, worldEventTO);
				}
				if(ret == null && worldEventTO.WorldDeployEvent != null)
				{
					ret = WorldDeployEvent.CreateStub(root, worldEventTO);
				}
				if(ret == null && worldEventTO.WorldManaChangeEvent != null)
				{
					ret = WorldManaChangeEvent.CreateStub(root, worldEventTO);
				}
				if(ret == null && worldEventTO.WorldBuildingCompleteEvent != null)
				{
					ret = WorldBuildingCompleteEvent.CreateStub(root, worldEventTO);
				}
				if(ret == null && worldEventTO.WorldTickEvent != null)
				{
					ret = WorldTickEvent.CreateStub(root, worldEventTO);
				}
				if(ret == null && worldEventTO.WorldBackFromBattleEvent != null)
				{
					ret = WorldBackFromBattleEvent.CreateStub(root, worldEventTO);
				}
			
				if(ret == null)
				{
					ret = new WorldEvent(root, worldEventTO);
				}

				if(ret != null)
				{
					ret.Populate(worldEventTO);
				}
			}
			

			return ret;
		}
		

		public virtual void Populate(WorldEventTO worldEventTO)
		{
			this.worldEventTO = worldEventTO;
		}
    }
}
