/*
 * Sends a recover-login request carrying the recovery code given at construction; the request
 * object is built once and reused by each Execute.
 */
using com.torvinex.rpc.userservice;
using JsonFx.Json;

public class RecoverLogin : UserServiceCommand
{
	private ReqRecoverLogin reqRecoverLogin;
		
	public RecoverLogin(string recoverCode)
	{
		reqRecoverLogin = new ReqRecoverLogin ();
		reqRecoverLogin.recoveryCode = recoverCode;
	}
	
	protected override void Execute (UserServiceReq req)
	{
		Logger.InfoCh ("comms", "Auth");

		req.type = ReqRepType.RECOVER_LOGIN;
		req.reqRecoverLogin = this.reqRecoverLogin;
	}
}
