/*
 * World event variant for a WorldEventTO carrying a WorldDeployEvent sub-message. It exposes the
 * spell flag, deploy id and worldBound flag directly from that message.
 */
namespace com.torvinex.wolf.config
{
    public class WorldDeployEvent : WorldEvent
    {
		private GameConfig root;
    	
		public WorldDeployEventTO worldDeployEventTO;
		
		public WorldDeployEvent(GameConfig root, WorldEventTO _base)
			: base(root, _base)
			{
			this.root = root;
			if(worldDeployEventTO != null)
				Populate(_base);
			}

		/// <summary>
		/// These getters read the stored message without a null check, so Populate must have
		/// attached the sub-message first.
		/// </summary>
		public BooleanOrDontCare isSpell 
		{
			get { return worldDeployEventTO.isSpell; }
		}
		public string deployId 
		{
			get { return worldDeployEventTO.deployId; }
		}
		public bool worldBound 
		{
			get { return worldDeployEventTO.worldBound; }
		}
		

		public static WorldDeployEvent CreateStub(GameConfig root, WorldEventTO _base)
		{
			return new WorldDeployEvent(root, _base);
		}
		
		public override void Populate(WorldEventTO _base)
		{
			base.Populate(_base);
			
			if(_base != null && _base.WorldDeployEvent != null)
				Populate(_base.WorldDeployEvent);
		}

		public void Populate(WorldDeployEventTO worldDeployEventTO)
		{
			this.worldDeployEventTO = worldDeployEventTO;

		}

	}
}
