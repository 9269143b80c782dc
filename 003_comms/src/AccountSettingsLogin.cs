/*
 * Drives one login row: a provider counts as logged in when the social layer returns a non-empty
 * id for it, and the row shows either its login or its logout button to match. Login requests pass
 * SetupLogin as the completion callback, so the buttons refresh after the provider answers, while
 * logout refreshes them right away.
 */
using com.torvinex.rpc.userservice;
using UnityEngine;

public class AccountSettingsLogin : MonoBehaviour {

    [SerializeField] public LoginBy LoginType;
    [SerializeField] private ButtonSymbol LoginButton;
    [SerializeField] private ButtonSymbol LogoutButton;

    public void SetupLogin()
    {
        // Login types other than the three below leave this false, so such a row shows only its
        // login button.
        bool isLogedIn = false;
        switch (LoginType)
        {
            case LoginBy.WOLF_GAMECENTER:
                isLogedIn = string.IsNullOrEmpty(WolfSocial.GetGameCenterId()) == false;
                break;
            case LoginBy.WOLF_GOOGLEPLAY:
                isLogedIn = string.IsNullOrEmpty(WolfSocial.GetGooglePlayId()) == false;
                break;
            case LoginBy.WOLF_FACEBOOK:
                isLogedIn = string.IsNullOrEmpty(WolfSocial.GetFacebookId()) == false;
                break;
        }
        // Either button may be left unassigned; the null checks let a row carry just one of them.
        if (LoginButton)
            LoginButton.gameObject.SetActive(!isLogedIn);
        if (LogoutButton)
            LogoutButton.gameObject.SetActive(isLogedIn);
    }

    public void Start()
    {
        SetupLogin();
    }

    public void OnLogin()
    {
        switch (LoginType)
        {
            case LoginBy.WOLF_GAMECENTER:
                WolfSocial.InGameGameCenterLogin(SetupLogin);
                break;
            case LoginBy.WOLF_GOOGLEPLAY:
                WolfSocial.InGameGoogleLogin(SetupLogin);
                break;
            case LoginBy.WOLF_FACEBOOK:
                WolfSocial.InGameFacebookLogin(SetupLogin);
                break;
        }
    }

    public void OnLogout()
    {
        switch (LoginType)
        {
            case LoginBy.WOLF_GAMECENTER:
                WolfSocial.InGameGameCenterLogout();
                break;
            case LoginBy.WOLF_GOOGLEPLAY:
                WolfSocial.InGameGoogleLogout();
                break;
            case LoginBy.WOLF_FACEBOOK:
                WolfSocial.InGameFacebookLogout();
                break;
        }
        SetupLogin();
    }
}
