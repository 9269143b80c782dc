/*
 * Wraps a Vector2fTO. x can be read and also written through to the held record, so setting it
 * changes the TO itself for anyone else holding it, while y is read-only. The getters and the
 * setter throw while the record is null.
 */
namespace com.torvinex.wolf.config
{
    public class Vector2f
    {
        private GameConfig root;
        public Vector2fTO vector2fTO = null;

        public Vector2f(GameConfig root, Vector2fTO vector2fTO)
        {
            this.root = root;
            if (vector2fTO != null) Populate (vector2fTO);
        }

        public float x {
            get { return vector2fTO.x; }
            set { vector2fTO.x = value; }
        }



        public float y {
            get { return vector2fTO.y; }
        }


        public static Vector2f CreateStub(GameConfig root, Vector2fTO vector2fTO)
        {
            return new Vector2f(root, vector2fTO);
        }

        public void Populate (Vector2fTO vector2fTO)
        {
            this.vector2fTO = vector2fTO;
        }
    }

}
