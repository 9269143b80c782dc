/*
 * Assembles the all-in-one login request once, at construction, from the saved credentials, social
 * platform ids, device details and any early access code. It then hands the request to the log
 * collator, and Execute attaches that same object to each outgoing user-service request.
 */
using com.torvinex.rpc.userservice;
using JsonFx.Json;

public class AllInOneLogin : UserServiceCommand
{
	private ReqAllInOneLogin reqAllInOneLogin;
		
	public AllInOneLogin(AuthSettings authSettings)
	{
		reqAllInOneLogin = new ReqAllInOneLogin ();
		reqAllInOneLogin.cinta = authSettings.Cinta;
		reqAllInOneLogin.username = authSettings.Username;

		reqAllInOneLogin.googlePlayId = WolfSocial.GetGooglePlayId ();
		reqAllInOneLogin.gameCenterId = WolfSocial.GetGameCenterId ();
		reqAllInOneLogin.facebookId = WolfSocial.GetFacebookId ();

		reqAllInOneLogin.loginBy = DeviceSettings.AuthLoginBy;
		// If the stored login method has no matching credential, the request falls back to
		// FIRST_TIME. For example, WOLF_FACEBOOK with an empty facebookId is sent as FIRST_TIME.
		// Values without a case pass through unchanged.
		switch(reqAllInOneLogin.loginBy) {
		case LoginBy.WOLF_CINTA:
			if(string.IsNullOrEmpty(reqAllInOneLogin.cinta)) {
				reqAllInOneLogin.loginBy = LoginBy.FIRST_TIME;
			}
			break;
			
		case LoginBy.WOLF_USERNAME:
			if(string.IsNullOrEmpty(reqAllInOneLogin.username)) {
				reqAllInOneLogin.loginBy = LoginBy.FIRST_TIME;
			}
			break;

		case LoginBy.WOLF_GAMECENTER:
			if(string.IsNullOrEmpty(reqAllInOneLogin.gameCenterId)) {
				reqAllInOneLogin.loginBy = LoginBy.FIRST_TIME;
			}
			break;

		case LoginBy.WOLF_GOOGLEPLAY:
			if(string.IsNullOrEmpty(reqAllInOneLogin.googlePlayId)) {
				reqAllInOneLogin.loginBy = LoginBy.FIRST_TIME;
			}
			break;

		case LoginBy.WOLF_FACEBOOK:
			if(string.IsNullOrEmpty(reqAllInOneLogin.facebookId)) {
				reqAllInOneLogin.loginBy = LoginBy.FIRST_TIME;
			}
			break;
		}

		reqAllInOneLogin.deviceName = UnityEngine.SystemInfo.operatingSystem;
		reqAllInOneLogin.deviceId = UnityEngine.SystemInfo.deviceUniqueIdentifier;
		reqAllInOneLogin.deviceModel = WolfDevice.Model;
		reqAllInOneLogin.os = UnityEngine.SystemInfo.operatingSystem;

		// The access code field is left unset when no code is stored.
		if(!string.IsNullOrEmpty (DeviceSettings.EarlyAccessCode)) {
			reqAllInOneLogin.accessCode = DeviceSettings.EarlyAccessCode;
		}

		LogCollator.GetInstance().SetLogInInfo(reqAllInOneLogin);
	}
	
	protected override void Execute (UserServiceReq req)
	{
		Logger.InfoCh ("comms", "Auth", this.reqAllInOneLogin.loginBy);

		// The request built in the constructor is reused, so settings changed after construction
		// are only picked up by a new instance.
		req.type = ReqRepType.ALL_IN_ONE_LOGIN;
		req.reqAllInOneLogin = this.reqAllInOneLogin;
	}
}
