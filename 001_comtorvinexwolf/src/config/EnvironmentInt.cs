/*
 * Exposes the fields of an EnvironmentIntTO. With no constructor or Populate here,
 * environmentIntTO must be assigned before any property is read.
 */
namespace com.torvinex.wolf.config
{
	public class EnvironmentInt
	{
		private GameConfig root;
        public EnvironmentIntTO environmentIntTO;

        public string environment { get { return environmentIntTO.environment; } }
        public string buildEnv { get { return environmentIntTO.buildEnv; } }
        public DevicePlatform platform { get { return environmentIntTO.platform; } }
        public string envGroup { get { return environmentIntTO.envGroup; } }
        public int value { get { return environmentIntTO.value; } }
    }
}
