/*
 * Wraps an EnvironmentBoolTO and exposes its environment, buildEnv, platform, envGroup and value
 * fields straight from the stored TO. The constructor populates when given a non-null TO,
 * CreateAndPopulate populates again, and Populate only swaps the reference.
 */
namespace com.torvinex.wolf.config
{
	public class EnvironmentBool
	{
		private GameConfig root;
		public EnvironmentBoolTO environmentBoolTO;

		public EnvironmentBool(GameConfig root, EnvironmentBoolTO environmentBoolTO)
		{
			this.root = root;

			if(environmentBoolTO != null) Populate(environmentBoolTO);
		}

        public string environment { get { return environmentBoolTO.environment; } }
        public string buildEnv { get { return environmentBoolTO.buildEnv; } }
        public DevicePlatform platform { get { return environmentBoolTO.platform; } }
        public string envGroup { get { return environmentBoolTO.envGroup; } }
        /// <summary>
        /// Reads through to the TO, so a later Populate changes what callers see without any other
        /// update.
        /// </summary>
        public bool value { get { return environmentBoolTO.value; } }

		public static EnvironmentBool CreateAndPopulate(GameConfig root, EnvironmentBoolTO environmentBoolTO)
		{
			var instance = new EnvironmentBool(root, environmentBoolTO);
			
			instance.Populate(environmentBoolTO);

			return instance;
		}

		public void Populate(EnvironmentBoolTO environmentBoolTO)
		{
			this.environmentBoolTO = environmentBoolTO;
        }
    }
}
