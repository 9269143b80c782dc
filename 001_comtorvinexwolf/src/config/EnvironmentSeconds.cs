/*
 * Wraps an EnvironmentSecondsTO and exposes its fields read-only, with value as an int. The
 * wrapper keeps no copies: every getter reads the stored TO at call time, so a later Populate
 * changes what each property returns. Any getter throws if no TO has been stored.
 */
using com.torvinex.wolf;

namespace com.torvinex.wolf.config
{
    public class EnvironmentSeconds
    {
        private GameConfig root;

        public EnvironmentSecondsTO environmentSecondsTO;

        public EnvironmentSeconds(GameConfig root, EnvironmentSecondsTO environmentSecondsTO)
        {
            this.root = root;
            if (environmentSecondsTO != null) Populate(environmentSecondsTO);
        }

        public string environment
        {
            get { return this.environmentSecondsTO.environment; }
        }

        public string buildEnv
        {
            get { return this.environmentSecondsTO.buildEnv; }
        }

        public DevicePlatform platform
        {
            get { return this.environmentSecondsTO.platform; }
        }

        public string envGroup
        {
            get { return this.environmentSecondsTO.envGroup; }
        }

        public int value
        {
            get { return this.environmentSecondsTO.value; }
        }

        /// <summary>
        /// Populate only assigns the reference, so calling it after the constructor leaves the same
        /// state. Given a null TO, the result holds null.
        /// </summary>
        public static EnvironmentSeconds CreateAndPopulate(GameConfig root, EnvironmentSecondsTO environmentSecondsTO)
        {
            var env = new EnvironmentSeconds(root, environmentSecondsTO);
            env.Populate(environmentSecondsTO);
            return env;
        }

        public void Populate(EnvironmentSecondsTO environmentSecondsTO)
        {
            this.environmentSecondsTO = environmentSecondsTO;
        }
    }
}
