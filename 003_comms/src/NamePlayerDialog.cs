/*
 * Lets the player choose a name, either when the account is first set up or on rename. Start caps
 * the input length, hooks tracking into validate, submit and change events, and pre-fills the
 * default text with the cropped social username when it is valid, or else with a cropped random
 * name. RandomClicked puts a fresh random name in the input and counts clicks. ConfirmClicked
 * falls back to the default text for blank input, validates, tracks, enqueues the name command,
 * records where the name came from, closes, then opens the follow-up dialog if one is set.
 */
using com.torvinex.wolf.config;
using System.Collections.Generic;
using UnityEngine;

public class NamePlayerDialog : BaseDialog
{
    public UILabel label;
    public UIInput input;
    [SerializeField]
    private ButtonSymbol submitButton;
    public GameObject postNamingDialog;
    public UILabel errorText;
    /// <summary>
    /// Holds the running fade on the error label so a new error can restart it from the beginning.
    /// </summary>
    private TweenAlpha errorTextTween;

    /// <summary>
    /// The social and last random names are kept so ConfirmClicked can tell which source the chosen
    /// name matches.
    /// </summary>
    private string socialName;
    private string lastRandom;
    private int numTimesRandomClicked;

    public static NamePlayerDialog Show()
    {
        NamePlayerDialog dlg = RootUI.AddDialogPrefab<NamePlayerDialog>(
            ResourceLoader.Instance.Load("UI/dialogs/NameYourVillageDialog"));
        return dlg;
    }

    public static NamePlayerDialog ShowRename()
    {
        Object res = ResourceLoader.Instance.Load(Config.UIConfig.changeNameDialog);
        NamePlayerDialog dlg = RootUI.AddDialogPrefab<NamePlayerDialog>(res);
        return dlg;
    }

    protected override void AddTrackingParameters(Dictionary<string, string> parameters)
    {
        base.AddTrackingParameters(parameters);
        // A quantity already set by the base is kept; otherwise the current input length is used.
        if (!parameters.ContainsKey("ig_item_quantity"))
        {
            parameters.Add("ig_item_quantity", input.value.Length.ToString());
        }
        // Dictionary.Add throws on a duplicate key, so the base must not already add this key.
        parameters.Add("ig_item_group", "account creation");
    }

    protected override void Start()
    {
        base.Start();
        if (label)
        {
            label.text = Lang.Tran("name-your-village");
        }
        // The limit is the configured maximum capped at 24: a maximum of 30 gives 24, and 12 gives
        // 12.
        input.characterLimit = Mathf.Min((int)Config.Shared.globals.maxPlayerName, 24);
        // Each typed character is tracked and then checked by the name validator, which decides
        // what is accepted.
        input.onValidate = delegate(string text, int charIndex, char addedChar)
        {
            TrackEvent("text.input.validcheck");
            return CharUtils.ValidateNameInput(text, charIndex, addedChar);
        };
        input.onSubmit.Add(new EventDelegate(delegate()
        {
            TrackRanges("text.input.blur");
        }));
        input.onChange.Add(new EventDelegate(delegate()
        {
            TrackEvent("text.input.changed");
        }));
        TrackEvent("text.input.start");
        if (submitButton)
        {
            submitButton.Enabled = true;
        }

        // handle auto name
        socialName = CropSize(WolfSocial.GetUsername()); // crop, have nice surname
        // The username is cropped first and discarded only if it still fails validation.
        if (!PlayerInfo.IsNameValid(socialName))
        {
            // social name invalid even after shortening
            socialName = null;
        }
        lastRandom = CropSize(NameGen.MakeName(false)); // crop, have nice surname
        // The social name is preferred when it passes validation; otherwise the random name is
        // shown as the default.
        input.defaultText = PlayerInfo.IsNameValid(socialName) ? socialName : lastRandom;
    }

    protected override void Update()
    {
        base.Update();
    }

    public void RandomClicked()
    {
        // The click count is sent with the name.changed event as a measure of how many names were
        // rolled.
        numTimesRandomClicked++;
        lastRandom = CropSize(NameGen.MakeName(false)); // crop, have nice surname
        input.value = lastRandom;
    }

    private static string CropSize(string name)
    {
        return PlayerInfo.CropName(name);
    }

    /// <summary>
    /// Counts non-whitespace characters per range name; TryGetValue leaves prevValue at 0 for a new
    /// key. For "Ab 1", the space is skipped, and if A and b map to the same range, that key gets 2
    /// and the range for 1 gets 1.
    /// </summary>
    private Dictionary<string, int> CountCharacterRangeNames(string input)
    {
        var dict = new Dictionary<string, int>();
        foreach (char ch in input)
        {
            if (char.IsWhiteSpace(ch)) continue; // skip whitespace

            string key = CharUtils.GetCharacterRangeName(ch);
            int prevValue;
            dict.TryGetValue(key, out prevValue);
            int newValue = prevValue + 1;
            dict[key] = newValue;
        }
        return dict;
    }

    /// <summary>
    /// Sends one event per distinct character range, each carrying that range's count.
    /// </summary>
    private void TrackRanges(string eventName)
    {
        var dict = CountCharacterRangeNames(input.value);
        foreach (var kvp in dict)
        {
            TrackEvent(eventName, new Dictionary<string, string>()
            {
                {"ig_item", kvp.Key},
                {"ig_item_quantity", kvp.Value.ToString()},
            });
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
            // The error is shown at full opacity and then fades to zero over 10 seconds.
            errorTextTween = TweenAlpha.Begin(errorText.gameObject, 10f, 0f);
        }
    }

    public void ConfirmClicked()
    {
        string name = this.input.value;
        // Whitespace-only input falls back to the default text; non-blank input is used untrimmed.
        if (name.Trim().Length == 0)
        {
            name = this.input.defaultText;
        }
        bool success = PlayerInfo.IsNameValid(name);
        TrackEvent("text.input.finish", new Dictionary<string, string>()
        {
            {"ig_item", success ? "valid" : "invalid"},
            {"ig_item_quantity", name.Length.ToString()},
        });
        TrackRanges("text.input.finish.stat");
        if (!success)
        {
            this.SetErrorText(Lang.Tran("invalid-name", "That name is not valid"));
            return;
        }
        // The name command is enqueued only after local validation passes.
        comms.NamePlayerCommand.CreateAndEnqueue(name, false);
        Analytics.TrackEvent("name.changed", new Dictionary<string, string>()
        {
            {"ig_progress", numTimesRandomClicked.ToString()},
            {"app_funnel_page", name == socialName ? "social" : name == lastRandom ? "random" : "custom"},
            {"player_name", name},
        });
        // The dialog closes before the follow-up dialog is added.
        this.Close();
        if (this.postNamingDialog != null)
        {
            RootUI.AddDialogPrefab(this.postNamingDialog);
        }
    }

    public override void CloseFromBackground()
    {
        // cannot be closed from the background
    }
}
