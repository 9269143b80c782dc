/*
 * Wraps an EnvironmentStringTO and exposes its fields read-only, with value as a string. Each
 * getter reads the stored TO at call time, so replacing it through Populate changes every property
 * at once. Any read throws while no TO is stored.
 */
using com.torvinex.wolf;

namespace com.torvinex.wolf.config
{
    public class EnvironmentString
    {
        private GameConfig root;

        public EnvironmentStringTO environmentStringTO;

        public EnvironmentString(GameConfig root, EnvironmentStringTO environmentStringTO)
        {
            this.root = root;
            if (environmentStringTO != null) Populate(environmentStringTO);
        }

        public string environment
        {
            get { return this.environmentStringTO.environment; }
        }

        public string buildEnv
        {
            get { return this.environmentStringTO.buildEnv; }
        }

        public DevicePlatform platform
        {
            get { return this.environmentStringTO.platform; }
        }

        public string envGroup
        {
            get { return this.environmentStringTO.envGroup; }
        }

        public string value
        {
            get { return this.environmentStringTO.value; }
        }

        /// <summary>
        /// The constructor already stores a non-null TO, and Populate repeats the same assignment.
        /// A null TO leaves the field null.
        /// </summary>
        public static EnvironmentString CreateAndPopulate(GameConfig root, EnvironmentStringTO environmentStringTO)
        {
            var env = new EnvironmentString(root, environmentStringTO);
            env.Populate(environmentStringTO);
            return env;
        }

        public void Populate(EnvironmentStringTO environmentStringTO)
        {
            this.environmentStringTO = environmentStringTO;
        }
    }
}
