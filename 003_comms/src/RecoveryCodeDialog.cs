/*
 * Lets a player recover an account by entering a code. ConfirmClicked rejects blank input locally
 * and otherwise starts a coroutine on the session. That coroutine sends the trimmed, upper-cased
 * code as a RecoverLogin request. If the reply carries a cinta, the coroutine switches login to
 * password, resets and saves the auth settings with that cinta, and restarts the app. Any other
 * reply shows an error. While waiting, a transition overlay shows a looping progress bar.
 */
using System.Collections;
using com.torvinex.rpc.userservice;
using UnityEngine;

public class RecoveryCodeDialog : BaseDialog
{
    public UIInput input;
    [SerializeField]
    private ButtonSymbol submitButton;
    public GameObject postNamingDialog;
    public UILabel errorText;
    private TweenAlpha errorTextTween;

    public static RecoveryCodeDialog Show()
    {
        RecoveryCodeDialog dlg = RootUI.AddDialogPrefab<RecoveryCodeDialog>(
            ResourceLoader.Instance.Load("UI/dialogs/RecoveryCodeDialog"));
        return dlg;
    }

    protected override void Start()
    {
        base.Start();
        // Input is limited to 24 characters.
        input.characterLimit = 24;
        if (submitButton)
        {
            submitButton.Enabled = true;
        }
    }

    private void SetErrorText(string text)
    {
        if (errorText)
        {
            errorText.gameObject.SetActive(true);
            if (errorTextTween != null)
            {
                errorTextTween.ResetToBeginning();
            }
            errorText.alpha = 1f;
            errorText.text = text;
            errorTextTween = TweenAlpha.Begin(errorText.gameObject, 10f, 0f);
        }
    }

    public void ConfirmClicked()
    {
        string name = input.value;
        // The only local check is that the code is not blank after trimming; real validation
        // happens on the server.
        bool success = name.Trim().Length > 0;

        if (!success)
        {
            SetErrorText(Lang.Tran("invalid-code", "That code is not valid"));
            return;
        }

        // validate code with server
        Session.Instance.StartCoroutine(RecoverLoginCoroutine());
    }

    public override void CloseFromBackground()
    {
        // cannot be closed from the background
    }

    protected IEnumerator RecoverLoginCoroutine()
    {
        bool finished = false;
        // The code is normalised before sending: " ab12 " becomes "AB12".
        var rtn = new RecoverLogin(input.value.Trim().ToUpper());
        Session.Instance.StartCoroutine(rtn.ExecuteTask(resp =>
        {
            if (resp.respRecoverLogin != null && resp.respRecoverLogin.cinta != null)
            {
                // switch to password
                DeviceSettings.AuthLoginBy = LoginBy.PASSWORD;

                AuthSettings auth = Session.Instance.Network.AuthSettings;
                // Clearing first ensures no previous credentials remain next to the new cinta.
                auth.Clear();
                auth.Cinta = resp.respRecoverLogin.cinta; // must set current cinta for login request!
                auth.Save(); // unity will resave these same values on quit, but not before the restart explodes

                App.Instance.Restart();
            }
            else
            {
                this.SetErrorText(Lang.Tran("error-recover-account", "Account not found"));
            }
            // Set on both success and failure so the wait loop below can end.
            finished = true;
        }));

        var theTransition = Transition.Show(TransitionType.Default);
        float totalWaited = 0;
        float greedyReadThrePadding = 3f;
        // The loop ends only when the reply has arrived and at least 3 seconds have passed. A
        // reply after 1 second keeps the overlay up until 3 seconds; a reply after 5 seconds ends
        // it at 5.
        while (!finished || totalWaited < greedyReadThrePadding)
        {
            totalWaited += Time.deltaTime;
            if (totalWaited > 0)
            {
                Transition.SetText(Lang.Tran("loading-recover-account", "Recovering Account..."));
                // Progress cycles from 0 to 1 every 3 seconds: after 4.5 seconds it is 1.5 / 3 =
                // 0.5.
                Transition.SetProgress((totalWaited % 3f) / 3f);
            }
            yield return null;
        }

        // Progress and text are reset before the transition is released.
        Transition.SetProgress(-1);
        Transition.SetText(string.Empty);

        theTransition.Release();

        yield return null;
    }
}
