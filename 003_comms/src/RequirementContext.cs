/*
 * Holds what a requirement is evaluated against. The constructor fills Profile and ClientContext
 * from the session when they aren't given. CurrentCanvas isn't set by the constructor.
 */
using com.torvinex.wolf.config;

public class RequirementContext
{
	public PlayerProfile Profile;
	public EntityTemplate Target;
	public ClientContext ClientContext;
	public TileWorld CurrentCanvas;

    public RequirementContext(PlayerProfile profile = null, EntityTemplate target = null, ClientContext clientContext = null)
	{
		Profile = profile != null ? profile : Session.HasProfile ? Session.Instance.Profile : null;
		Target = target;
		if (clientContext == null && Session.Exists)
		{
			clientContext = Session.Instance.Context.Context;
		}
		ClientContext = clientContext;
	}
}
