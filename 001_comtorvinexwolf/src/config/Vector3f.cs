/*
 * Read-only view of a Vector3fTO's three coordinates. CreateAndPopulate builds the wrapper and
 * then calls Populate with the same record, so the result holds that record whether or not it is
 * null; with null, each getter throws NullReferenceException.
 */
namespace com.torvinex.wolf.config
{
    public class Vector3f
    {
        private GameConfig root;
        public Vector3fTO vector3fTO = null;

        public Vector3f(GameConfig root, Vector3fTO vector3fTO)
        {
            this.root = root;
            if (vector3fTO != null) Populate (vector3fTO);
        }

        public float x {
            get { return vector3fTO.x; }
        }



        public float y {
            get { return vector3fTO.y; }
        }



        public float z {
            get { return vector3fTO.z; }
        }

        public static Vector3f CreateAndPopulate(GameConfig root, Vector3fTO vector3fTO)
        {
			Vector3f result = new Vector3f(root, vector3fTO);
			result.Populate (vector3fTO);
			return result;
		}

        public void Populate (Vector3fTO vector3fTO)
        {
            this.vector3fTO = vector3fTO;
        }
    }

}
