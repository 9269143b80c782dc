/*
 * Exposes the fields of an EnvironmentLongTO. Nothing here assigns environmentLongTO, so it must
 * be set before any property is read.
 */
namespace com.torvinex.wolf.config
{
	public class EnvironmentLong
	{
		private GameConfig root;
        public EnvironmentLongTO environmentLongTO;

        public string environment { get { return environmentLongTO.environment; } }
        public string buildEnv { get { return environmentLongTO.buildEnv; } }
        public DevicePlatform platform { get { return environmentLongTO.platform; } }
        public string envGroup { get { return environmentLongTO.envGroup; } }
        public long value { get { return environmentLongTO.value; } }
    }
}
