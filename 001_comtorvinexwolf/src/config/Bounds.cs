/*
 * Wraps a BoundsTO, turning its min and size messages into Vector2f objects once, in Populate, and
 * exposing them afterwards without further lookups.
 */
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	public class Bounds
	{
		private GameConfig root;
		public BoundsTO boundsTO;
		private Vector2f _min;
		private Vector2f _size;

		public Bounds(GameConfig root, BoundsTO boundsTO)
		{
			this.root = root;
			if (boundsTO != null) Populate(boundsTO);
		}

		public Vector2f min
		{
			get
			{
				return _min;
			}
		}

		public Vector2f size
		{
			get
			{
				return _size;
			}
		}


		public static Bounds CreateStub(GameConfig root, BoundsTO boundsTO)
		{
			return new Bounds(root, boundsTO);
		}

		/// <summary>
		/// Each Vector2f is created and then populated. A missing min or size leaves its field, and
		/// so its getter, null.
		/// </summary>
		public void Populate(BoundsTO boundsTO)
		{
			this.boundsTO = boundsTO;
			if (boundsTO.min != null) _min = Vector2f.CreateStub(root, boundsTO.min);
			if (boundsTO.size != null) _size = Vector2f.CreateStub(root, boundsTO.size);
			if (_min != null) _min.Populate(boundsTO.min);
			if (_size != null) _size.Populate(boundsTO.size);
		}
	}
}
