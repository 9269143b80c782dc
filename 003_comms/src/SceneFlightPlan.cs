/// <summary>
/// Tracks the previous and next scene of a trip. SwitchDestination moves To into From and starts a
/// new To that holds only the target type, which callers fill in further.
/// </summary>
public class SceneFlightPlan
{
    public class SceneData
    {
        public SceneType Type;
        public TileWorld World;
        public com.torvinex.wolf.config.CampaignGroup Campaign;
    }

    public SceneData From { get; private set; }
    public SceneData To { get; private set; }

    public void SwitchDestination(SceneType target)
    {
        From = To;
        To = new SceneData() { Type = target };
    }
}
