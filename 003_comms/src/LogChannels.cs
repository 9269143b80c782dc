/// <summary>
/// String constants naming log channels, passed as the first argument of Logger calls such as
/// Logger.InfoCh so related lines share one tag. Callers can also pass the same text as a literal,
/// as the PowerLevels debug menu does with "tileworld", which matches TileWorld here.
/// </summary>
public class LogChannels {
	public const string Config = "config";
	public const string UI = "UI";
	public const string Comms = "comms";
	public const string CommsQueue = "commQ";
	public const string TileWorld = "tileworld";
	public const string Resource = "resource";
	public const string Persistence = "persist";	
	public const string Animation = "anim";
	public const string Audio = "audio";
	public const string Analytics = "analytics";
	public const string Alliance = "alliance";
	public const string Notification = "notification";
	public const string Reward = "reward";
	public const string Asset = "asset";
	public const string Contests = "contests";
	public const string Actions = "actions";
	public const string Newsfeed = "newsfeed";
	public const string Plugins ="plugins";
	public const string Tooltips = "tooltips";
	public const string Prompts = "prompts";
	public const string Particles = "particles";
	public const string Social = "social";
	public const string IAP = "iap";
	public const string IAPTimeline = "timeline";
	public const string LocalisationAudit = "loc_audit";
	public const string BattleValidator = "batval";
	public const string Troops = "troops";
	public const string Network = "net";
}
