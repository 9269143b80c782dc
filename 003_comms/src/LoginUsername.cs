/*
 * Sends a basic login request keyed by the given username, using the WOLF lookup key type.
 */
using com.torvinex.rpc.userservice;
using com.torvinex.rpc.commons;

public class LoginUsername : UserServiceCommand
{
	private string username;
	
	public LoginUsername(string username)
	{
		this.username = username;
	}

	protected override void Execute (UserServiceReq req)
	{
		req.type = ReqRepType.BASIC_LOGIN;
		req.reqLogin = new ReqLogin ();
		req.reqLogin.key = username;
		req.reqLogin.type = LookupKeyType.WOLF;
	}
}
