using com.torvinex.rpc.userservice;
using UnityEngine;

public class AccountSettingsLogin : MonoBehaviour {

    [SerializeField] public LoginBy LoginType;
    [SerializeField] private ButtonSymbol LoginButton;
    [SerializeField] private ButtonSymbol LogoutButton;

    /// <summary>
    /// Login and logout buttons are mutually exclusive; a non-empty service id counts as signed in.
    /// </summary>
    public void SetupLogin()
    {
        bool isLogedIn = false;
        switch (LoginType)
        {
            case LoginBy.GameCenter:
                isLogedIn = string.IsNullOrEmpty(WolfSocial.GetGameCenterId()) == false;
                break;
            case LoginBy.GPlus:
                isLogedIn = string.IsNullOrEmpty(WolfSocial.GetGooglePlayId()) == false;
                break;
            case LoginBy.Facebook:
                isLogedIn = string.IsNullOrEmpty(WolfSocial.GetFacebookId()) == false;
                break;
        }
        if (LoginButton)
            LoginButton.gameObject.SetActive(!isLogedIn);
        if (LogoutButton)
            LogoutButton.gameObject.SetActive(isLogedIn);
    }

    public void Start()
    {
        SetupLogin();
    }

    /// <summary>
    /// SetupLogin is passed as the callback so the buttons refresh once the asynchronous sign-in
    /// finishes.
    /// </summary>
    public void OnLogin()
    {
        switch (LoginType)
        {
            case LoginBy.GameCenter:
                WolfSocial.InGameGameCenterLogin(SetupLogin);
                break;
            case LoginBy.GPlus:
                WolfSocial.InGameGoogleLogin(SetupLogin);
                break;
            case LoginBy.Facebook:
                WolfSocial.InGameFacebookLogin(SetupLogin);
                break;
        }
    }

    public void OnLogout()
    {
        switch (LoginType)
        {
            case LoginBy.GameCenter:
                WolfSocial.InGameGameCenterLogout();
                break;
            case LoginBy.GPlus:
                WolfSocial.InGameGoogleLogout();
                break;
            case LoginBy.Facebook:
                WolfSocial.InGameFacebookLogout();
                break;
        }
        // Logout is refreshed immediately, relying on the logout call having cleared the service
        // id by now.
        SetupLogin();
    }
}
