/*
 * AuthSettings keeps the username and the Cinta and Clide values in EnvironmentPrefs behind a
 * lazily loaded singleton, and AuthTicket holds one login result. Authenticator sends an
 * AllInOneLogin built from those settings, stores the returned values back into the settings, and
 * reports OK or NOT_AUTHORISED to its caller.
 */
using System;
using System.Linq;
using System.Text;
using com.torvinex.rpc.userservice;
using com.torvinex.network;

public class AuthSettings {
	/// <summary>
	/// Returns a fresh instance that is not the shared singleton and is not saved here.
	/// </summary>
	public static AuthSettings SystemAccount() {
		AuthSettings authSettings = new AuthSettings ();
		authSettings.Cinta = null;
		authSettings.Clide = null;
		authSettings.Username = "system";
		return authSettings;
	}

	public const string USERNAME_KEY = "username";	
	
	private static AuthSettings instance;
	
	public string Cinta;
	public string Clide;
	private string username;
	
	protected AuthSettings()
	{
	}

	public string Username {
		get {
			return username;
		}
		set{
			// Changing the username wipes Cinta and Clide. Switching between null and an empty
			// string counts as no change: null to "" keeps both values, and username stays null.
			if(username != value) {
				if(!string.IsNullOrEmpty(username) || !string.IsNullOrEmpty(value)) {
					Cinta = null;
					Clide = null;
					username = value;
				}
			}
		}
	}
	
	public override string ToString ()
	{
		return "Cinta [" + Cinta + "] username [" + Username + "]";
	}

	public void Clear ()
	{
		Cinta = null;
		// Going through the property also clears Clide, but only when a non-empty name was set.
		Username = null;
		Save ();
	}
	
	public static AuthSettings Instance
	{
		get {
			if (instance == null) {
				instance = new AuthSettings();
				instance.Load();
			}
			return instance;
		}
	}
	
	public void Load ()
	{
		// Username is loaded first because its setter clears Cinta and Clide; loading those two
		// afterwards keeps their saved values.
		instance.Username = EnvironmentPrefs.GetString (USERNAME_KEY, null);
		instance.Cinta = EnvironmentPrefs.GetString ("cinta", string.Empty);
		instance.Clide = EnvironmentPrefs.GetString ("clide", string.Empty);
	}	
	
	public void Update(AuthTicket auth)
	{
		Cinta = auth.Cinta;
		Clide = auth.Clide;
		Save();
	}
	
	public void Save()
	{
		EnvironmentPrefs.SetString("cinta", Cinta);			
		EnvironmentPrefs.SetString("clide", Clide);	

		EnvironmentPrefs.SetString(USERNAME_KEY, Username);

	}
}

public class AuthTicket {
	public AuthResponseStatus status { get ; set; } 

	public AuthTicket() {
		
	}
	
	public string Hash { get ; set; } 
	
	public string Clide { get ; set; } 
	
	public string Cinta { get ; set; } 
	
	public long ExpiryTime { get ; set; }
	
	public override string ToString() {
		return string.Format("status: {0}, Clide: {1}, Cinta: {2}", status, Clide, Cinta);
	}
}

public class Authenticator
{
	AuthSettings settings;
	AuthTicket authTicket;
	
	public Authenticator ()
	{
		settings = AuthSettings.Instance;
		// Every new Authenticator resets the stored login method, so AllInOneLogin sends
		// FIRST_TIME unless another value is set before DoAuth.
		DeviceSettings.AuthLoginBy = LoginBy.FIRST_TIME;
	}

	public AuthSettings Settings
	{
		get {
			return settings;
		}
	}

	public AuthTicket AuthTicket
	{
		get {
			return authTicket;
		}
	}

	public void DoAuth(INetwork network, Action<AuthResponseStatus> callback)
	{
		// Conflicts are cleared before sending and only filled after the callback has run, so the
		// callback still sees null.
		Session.Instance.ProfileConflicts = null;
		AllInOneLogin login = new AllInOneLogin (settings);

		login.Send(network, null, delegate(UserServiceResp response) {			
			authTicket = new AuthTicket();
			switch(response.status) {
			case RespStatus.SUCCESS:
				RespAllInOneLogin respAllInOneLogin = response.respAllInOneLogin;
				
				authTicket.status = AuthResponseStatus.OK;
				authTicket.Hash = respAllInOneLogin.authenticationTicket;
				authTicket.ExpiryTime = respAllInOneLogin.expiryTime;
				authTicket.Cinta = respAllInOneLogin.cinta;
				authTicket.Clide = respAllInOneLogin.clide;
				
				Logger.InfoCh ("comms", "Authenticated", authTicket.status, "conflicts", response.respAllInOneLogin.conflicts.Count);

				settings.Update(authTicket);

				callback(AuthResponseStatus.OK);

				Session.Instance.ProfileConflicts = response.respAllInOneLogin.conflicts;
				break;
				
			default:
				// For error code 1018 the stored early access code is dropped, and the access
				// dialog is shown with its help message before the failure is reported.
				if(response.errorCode == 1018) {
					Logger.WarnCh ("comms", "Access code required", response.status);

					Analytics.TrackEvent("accesscode.fail");

					DeviceSettings.EarlyAccessCode = null;	
					EarlyAccessDialog.Show();
					EarlyAccessDialog.SetHelpMessage(true);
				} else {
					Logger.WarnCh ("comms", "Authentication failed", response.status);					
				}

				authTicket.status = AuthResponseStatus.NOT_AUTHORISED;
				callback(AuthResponseStatus.NOT_AUTHORISED);
				break;
			}
		});
	}
}
