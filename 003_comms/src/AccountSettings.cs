/*
 * Shows or hides each configured login row on start according to its login type. Facebook and
 * Google Play rows follow feature flags resolved from the shared config. Game Center rows are
 * always hidden, and rows of any other type stay shown. It also forwards taps to the recovery-code
 * dialog and to the privacy policy.
 */
using UnityEngine;

public class AccountSettings : MonoBehaviour
{
    [SerializeField] private AccountSettingsLogin[] LoginRows;

    public void Start()
    {
        for (int index = 0; index < LoginRows.Length; index++)
        {
            AccountSettingsLogin row = LoginRows[index];
            // Types not listed in the switch keep this default and remain visible.
            bool activate = true;
            switch (row.LoginType)
            {
                case com.torvinex.rpc.userservice.LoginBy.WOLF_FACEBOOK:
                    activate = ConfigUtils.Resolve(Config.Shared.feature.facebookLoginAndroid);
                    break;

                case com.torvinex.rpc.userservice.LoginBy.WOLF_GOOGLEPLAY:
                    activate = ConfigUtils.Resolve(Config.Shared.feature.googlePlayLoginAndroid);
                    break;

                case com.torvinex.rpc.userservice.LoginBy.WOLF_GAMECENTER:
                    activate = false;
                    break;
            }
            if (activate)
                row.gameObject.SetActive(true);
            else
                row.gameObject.SetActive(false);
        }
    }

    public void EnterRecoveryCode()
    {
        RecoveryCodeDialog.Show();
    }

    public void PrivacyClicked()
    {
        PrivacyPolicy.PrivacyPolicyButtonClicked();
    }
}
