/*
 * Shows an email-entry dialog that can't be dismissed. Show loads the prefab and keeps a success
 * callback, and Update enables the submit button only while the input matches the email pattern.
 * ConfirmClicked sends the address to analytics, sets a persistent flag in PlayerPrefs, destroys
 * the dialog and then runs the callback.
 */
using System;
using UnityEngine;
using System.Text.RegularExpressions;

public class EmailAccessDialog : BaseDialog
{
    private const string PrefKey = "EmailAccessDialogShown";

    [SerializeField]
    private UIInput input;
    [SerializeField]
    private ButtonSymbol submitButton;

    private System.Action successCallback;
    // -- Statics ------------------------------------------------
    public static EmailAccessDialog Show(System.Action successCallback)
    {
        EmailAccessDialog dialog =
            RootUI.AddDialogPrefab<EmailAccessDialog>(ResourceLoader.Instance.Load("UI/dialogs/EmailAccessEntryDialog"));
        dialog.successCallback = successCallback;
        return dialog;
    }
    // -----------------------------------------------------------

    #region actions

    public void ConfirmClicked()
    {
        if (IsValid())
        {
            string email = input.value.Trim();

            EnteredBefore = true;
            
            Analytics.TrackEvent("email.update", "email1", email);
            
            
            Destroy(gameObject);
            if(successCallback != null) { successCallback(); }
        }
    }

    #endregion

    #region overrides

    /// <summary>
    /// Left empty so background taps never close the dialog; only a valid confirm does.
    /// </summary>
    public override void CloseFromBackground()
    {
        // NO, CANNOT BE CLOSED.
    }

    protected override void Update()
    {
        base.Update();
        if (submitButton)
        {
            submitButton.Enabled = IsValid();
        }
    }

    #endregion

    #region privates

    private bool IsValid()
    {
        string email = input.value.Trim();
        Regex regex = new Regex(@"^([\w\.\-]{2,})@(([\w\-]{2,})\.)+([a-z]{2,5})$", RegexOptions.IgnoreCase);
        Match match = regex.Match(email);
        return match.Success;
    }

    #endregion
    
    #region statics

    /// <summary>
    /// Stored as 1 or 0 under PrefKey; a missing key reads as false.
    /// </summary>
    public static bool EnteredBefore
    {
        get
        {
            return PlayerPrefs.GetInt(PrefKey, 0) == 1;
        }
        set
        {
            PlayerPrefs.SetInt(PrefKey, value ? 1 : 0);
        }
    }
    #endregion
}
