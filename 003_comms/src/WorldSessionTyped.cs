/*
 * Gives session subclasses the world's setup cast to their expected setup type.
 */
using com.torvinex.wolf.config;

public abstract class WorldSessionTyped<SetupType> : WorldSession
        where SetupType : WorldSetup {

    protected WorldSessionTyped() {}

    public SetupType TypedSetup {
        get { return (SetupType)World.Setup; }
    }

}
