/*
 * Turns a translated dialogue script into a chain of PromptAction steps and plays them one by one
 * through its own runner. Create builds the overlay from either an outer ActionSequence whose
 * current item is a DialogueAction, or a DialogScript with a callback for close, and Start then
 * parses the text and starts the inner sequence. The runner sends each PromptAction to
 * RunPromptSequence, which reuses or creates an ActionPromptOverlay to show it. Update waits for
 * the inner sequence to end, then advances the outer sequence and closes. Close fires the callback
 * once, closes every child prompt, ends the background blur and destroys the object.
 */
using UnityEngine;
using System;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using System.Collections.Generic;
using System.Text.RegularExpressions;

public class DialoguePromptOverlay : MonoBehaviour, IActionPrompt
{
    private ActionSequence sequence;
    private DialogueAction action;
    /// <summary>
    /// Inner sequence built from the parsed dialogue lines. It stays null when there was nothing to
    /// show.
    /// </summary>
    private ActionSequence dialogueItemSequence;
    private BaseActionsRunner runner;
    private IActionPrompt currentPrompt;
    private DialogScript dialogScript;
    /// <summary>
    /// Set once by Close and never reset. It keeps Close from running twice and drives
    /// BlocksDeployment and IsValid.
    /// </summary>
    private bool closed = false;

    private Action actionOnClose;

    /// <summary>
    /// Captures the text inside a leading bracket pair, which marks a line that names its speaker.
    /// </summary>
    private static Regex lineRegex = new Regex(@"^\[([^\]]+)\]");

    public void Set(ActionSequence sequence)
    {
        this.sequence = sequence;
        // Holds null when the current item of the sequence is not a DialogueAction.
        action = sequence.Current as DialogueAction;
    }

    public void Set(DialogScript script)
    {
        this.dialogScript = script;
    }

    /// <summary>
    /// Create calls Set right after AddComponent, and Start runs later, so the fields are in place
    /// before parsing. A DialogScript takes precedence over the script of the DialogueAction.
    /// </summary>
    private void Start()
    {
        runner = new BaseActionsRunner();
        // The inner sequence holds only PromptActions, so this one handler serves every line.
        runner.Register<PromptAction>(new Action<ActionSequence>(RunPromptSequence));

        IList<BaseAction> dialogueActions = null;
        if (this.dialogScript != null)
        {
            dialogueActions = ParseDialogue(this.dialogScript.dialogue);
        }
        else if (action != null && action.dialogueScript != null)
        {
            dialogueActions = ParseDialogue(action.dialogueScript.dialogue);
        }
        if (dialogueActions != null && dialogueActions.Count > 0)
        {
            try
            {
                if (GameFeatures.Instance.UI_BlurDialogueBackground && RootUI.Exists)
                {
                    RootUI.Instance.OpeningDialogOutside();
                }
            }
            catch(Exception e)
            {
                Logger.WarnCh("prompts", "Error triggering background blur for dialogue prompt. " + e);
                // After a blur failure the feature flag is turned off, so later dialogues skip the
                // blur entirely.
                GameFeatures.Instance.UI_BlurDialogueBackground = false;
            }
            dialogueItemSequence = new ActionSequence(runner, dialogueActions.GetEnumerator());
            dialogueItemSequence.Next();
        }
        else
        {
            if (sequence != null)
            {
                // With nothing to show, the outer sequence is still advanced and the overlay
                // closed, so the caller is not left waiting.
                sequence.Next();
            }
            Close();
        }
    }

    /// <summary>
    /// Returns null for a null or empty id, which Start treats the same as an empty dialogue.
    /// </summary>
    private IList<BaseAction> ParseDialogue(string dialogueTranslationId, bool rethrowExceptions = false)
    {
        if (string.IsNullOrEmpty(dialogueTranslationId))
        {
            return null;
        }

        string dialogue = Lang.TranWithoutDebug(dialogueTranslationId);
        return ParseTranslatedDialogue(dialogueTranslationId, dialogue, rethrowExceptions);
    }

    /// <summary>
    /// Reads the text one line per action. A line starting with a bracketed, comma-separated header
    /// begins a new speaker; any other line continues the previous speaker. For example "[Guard, x]
    /// Halt!" gives character id "Guard" and text "Halt!". Each action stores the text at string
    /// index 0 and the character name at index 1.
    /// </summary>
    public static List<BaseAction> ParseTranslatedDialogue(string dialogueTranslationId, string dialogue, bool rethrowExceptions)
    {
        List<BaseAction> actions = new List<BaseAction>();
        string[] lines = dialogue.Split('\n');

        PromptAction previousAction = null;
        DialogueActionType previousType = null;
        for (int lineIndex = 0; lineIndex < lines.Length; lineIndex++)
        {
            DialogueActionType dialogueType = null;
            PromptAction dialogueAction = null;

            string line = lines[lineIndex];
            // Leading and trailing tabs, spaces and single quotes are removed before matching. A
            // blank line does not match the header and so becomes a continuation with empty text.
            line = line.Trim('\t', ' ', '\'');
            Match match = lineRegex.Match(line);
            string characterName = null;
            string text = null;
            string portraitPrefab = null;

            // character entry
            bool speakingRemotely = false;
            float portraitHeight = 0;
            FactionConfig faction = null;

            try
            {
                if (match.Success && match.Groups.Count > 1)
                {
                    string[] tokens = match.Groups[1].Value.Split(',');
                    if (tokens.Length == 0)
                    {
                        throw new Exception(string.Format("Dialogue '{0}': {1}", new[] { dialogueTranslationId, "No character specified!" }));
                    }

                    // The split is only at the first ']', so later brackets stay part of the
                    // spoken text.
                    string[] split = line.Split(new[] { ']' }, 2);
                    if (split.Length <= 1)
                    {
                        throw new Exception(string.Format("Dialogue '{0}': {1}", new[] { dialogueTranslationId, "Dialogue is missing!" }));
                    }
                    text = split[1].Trim();

                    string charId = tokens[0].Trim();
                    CharacterTemplate charTemplate = null;
                    // The character id is compared to template ids without regard to case. The
                    // first match wins.
                    foreach (CharacterTemplate candidate in Config.Shared.characterTemplates)
                    {
                        if (string.Compare(candidate.id, charId, true) == 0)
                        {
                            charTemplate = candidate;
                            break;
                        }
                    }

                    if (charTemplate == null)
                    {
                        throw new Exception(string.Format("Dialogue '{0}': {1}", new[] { dialogueTranslationId, string.Format("Character '{0}' is missing!", charId) }));
                    }

                    characterName = Lang.TranWithoutDebug(charTemplate.name);
                    
                    // Each branch prefers one portrait variant and falls back to the other when
                    // the first is null.
                    if (WolfDevice.IsLowPerformance)
                    {
                        portraitPrefab = charTemplate.characterTemplateTO.portrait3DPrefabLow ?? charTemplate.characterTemplateTO.portrait3DPrefab;
                    }
                    else
                    {
                        portraitPrefab = charTemplate.characterTemplateTO.portrait3DPrefab ?? charTemplate.characterTemplateTO.portrait3DPrefabLow;
                    }

                    faction = Config.Shared.GetFactionConfigById(charTemplate.characterTemplateTO.faction);
                    portraitHeight = charTemplate.portraitHeight;
                    if (Session.HasProfile)
                    {
                        List<TroopLevelTO> ownedTroops = Session.Instance.Profile.Troops.GetTroopLevels();
                        // A character with no faction, or in the player's faction, counts as
                        // speaking remotely unless the player owns a troop with that identity at a
                        // level above 0. A character from another faction never does. Without a
                        // profile the flag stays false.
                        if (faction == null || faction.id == Session.Instance.Profile.GetFactionConfig().id)
                        {
                            speakingRemotely = true;
                            // Going through loop to find if character is owned.
                            foreach (TroopLevelTO level in ownedTroops)
                            {
                                TroopTemplate troopResource = level.GetTemplate();
                                if (string.Compare(troopResource.upgradePath.troopIdentity.id, charId, true) == 0 && troopResource.level > 0)
                                {
                                    speakingRemotely = false;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            speakingRemotely = false;
                        }
                    }
                }
                else
                {
                    // A continuation line needs an earlier action to copy its speaker from, so it
                    // cannot come first.
                    if (previousAction == null)
                    {
                        throw new Exception(string.Format("Dialogue '{0}': {1}", new[] { dialogueTranslationId, "No character specified!" }));
                    }
                    portraitPrefab = previousAction.promptActionTO.childPrefab;
                    // Index 1 is where the character name goes when a header line is built below.
                    characterName = previousAction.strings.ElementAtClamped(1);
                    speakingRemotely = previousAction.speakingRemotely;
                    portraitHeight = 0;
                    faction = previousAction.faction;
                    text = line;
                    // A continuation keeps the speaker's dialogue type, so it is not switched by
                    // the step after the catch.
                    dialogueType = previousType;
                }
            }
            catch (Exception e)
            {
                if (rethrowExceptions)
                {
                    throw e;
                }
                else
                {
                    Logger.WarnCh("prompts", e.Message);
                    // Without rethrow the line is still emitted, with the error message shown in
                    // place of the character name.
                    characterName = e.Message;
                }
            }

            if (dialogueType == null)
            {
                // Each new speaker switches to the opposite of the previous type. The default type
                // is used when there is no previous type or it has no opposite. For example, if
                // the default's opposite is B, the first header line gets the default and the
                // second gets B.
                dialogueType = previousType == null || previousType.opposite == null ? Config.Shared.uiConfig.defaultDialogueType : previousType.opposite;
            }

            PromptActionTO promptActionTO = new PromptActionTO()
            {
                childPrefab = portraitPrefab,
                prefab = dialogueType.prefab.id,
                pause = true,
                once = true,
                tappable = true,
                speakingRemotely = speakingRemotely,
                faction = faction == null ? null : faction.id,
                childOffsetY = portraitHeight
            };

            promptActionTO.strings.Add(text);
            promptActionTO.strings.Add(characterName);
            dialogueAction = PromptAction.CreateAndPopulate(Config.Shared, new BaseActionTO()
            {
                PromptAction = promptActionTO
            });

            actions.Add(dialogueAction);
            previousAction = dialogueAction;
            previousType = dialogueType;
        }

        return actions;
    }

    private void RunPromptSequence(ActionSequence seq)
    {
        // Called by the runner for each PromptAction item of the inner sequence.
        PromptAction promptAction = ActionPromptOverlay.GetPromptAction(seq);
        if (promptAction == null)
        {
            Logger.ErrorCh("actions",27, "RunPromptSequence is not expecting: " + sequence.Current);
            return;
        }

        bool repopulated = false;
        // Each visible prompt is offered the step in list order, and the first one that accepts it
        // is reused and brought forward.
        foreach (ActionPromptOverlay prompt in visiblePrompts)
        {
            if (prompt != null)
            {
                repopulated = prompt.TryRepopulate(seq);
                if (repopulated)
                {
                    Logger.DebugCh("prompts", "Reusing prompt " + prompt + " prefab " + prompt.PromptAction.prefab, prompt);
                    currentPrompt = prompt;
                    prompt.BringToForeground();
                    break;
                }
            }
        }

        if (!repopulated)
        {
            ActionPromptOverlay newPrompt = ActionPromptOverlay.Create(seq);
            // Newly created prompts are tracked in visiblePrompts, so Close can shut them all
            // down.
            newPrompt.keepCharacter = true;
            Logger.DebugCh("prompts", "No prompt to reuse for ", newPrompt.PromptAction.prefab, seq);
            // The strings were already translated by ParseDialogue, so the labels are marked as
            // exempt from localisation.
            newPrompt.MarkLabelsLocalisationExempts();
            currentPrompt = newPrompt;
            visiblePrompts.Add(newPrompt);
        }
    }

    /// <summary>
    /// Closes only the shown prompt. The overlay and its inner sequence remain.
    /// </summary>
    public void CloseCurrent()
    {
        if (currentPrompt != null)
        {
            currentPrompt.Close();
            currentPrompt = null;
        }
    }

    /// <summary>
    /// Entries may already be destroyed by the time Close runs, which is why every loop over this
    /// list checks for null.
    /// </summary>
    List<ActionPromptOverlay> visiblePrompts = new List<ActionPromptOverlay>();

    public bool TryRepopulate(ActionSequence sequence)
    {
        return false; // bail on repopulating a dialogue prompt.
    }

    public static DialoguePromptOverlay Create(ActionSequence sequence)
    {
        DialoguePromptOverlay dialogue = new GameObject("DialoguePromptOverlay").AddComponent<DialoguePromptOverlay>();
        dialogue.transform.SetParent(RootUI.Instance.transform);
        dialogue.Set(sequence);
        return dialogue;
    }

    /// <summary>
    /// The callback is not called here. It runs from Close when the dialogue ends or is closed.
    /// </summary>
    public static DialoguePromptOverlay Create(DialogScript script, Action postShowAction)
    {
        DialoguePromptOverlay dialogue = new GameObject("DialoguePromptOverlay").AddComponent<DialoguePromptOverlay>();
        dialogue.transform.SetParent(RootUI.Instance.transform);
        dialogue.Set(script);
        dialogue.SetPostShowAction(postShowAction);
        return dialogue;
    }

    private void SetPostShowAction(Action postShowAction)
    {
        if (postShowAction != null)
        {
            // Delegates are combined, so each non-null callback added here runs on close.
            actionOnClose += postShowAction;
        }
    }

    public bool BlocksDeployment()
    {
        return !closed;
    }

    void Update()
    {
        // Polled every frame. The outer sequence advances only after the last dialogue line has
        // ended.
        if (dialogueItemSequence != null && dialogueItemSequence.Ended)
        {
            if (action != null && action.dialogueScript != null)
            {
                // The dialogue is recorded as shown only when it came from a DialogueAction, keyed
                // by its dialogue id.
                Session.Instance.Prompts.MarkAsShown(action.dialogueScript.dialogue);
            }
            if (sequence != null)
            {
                sequence.Next();
            }
            Close();
        }
    }

    public virtual void Close()
    {
        // The Unity bool check fails once the object is destroyed. Together with the flag, this
        // makes repeated calls do nothing.
        if (this && closed == false)
        {
            Logger.InfoCh("prompts", "Closing dialogue " + this.name + ": ", this);
            closed = true;

            if (actionOnClose != null)
            {
                // The callback runs before the child prompts are closed and before the object is
                // destroyed.
                actionOnClose();
            }

            foreach (ActionPromptOverlay prompt in visiblePrompts)
            {
                if (prompt != null)
                {
                    prompt.Close();
                    if (prompt == currentPrompt)
                    {
                        currentPrompt = null;
                    }
                }
            }
            // Covers a current prompt that was not in visiblePrompts and so was not closed by the
            // loop.
            if (currentPrompt != null && currentPrompt.IsValid())
            {
                currentPrompt.Close();
            }
            currentPrompt = null;

            try
            {
                if (GameFeatures.Instance.UI_BlurDialogueBackground && RootUI.Exists)
                {
                    RootUI.Instance.ClosingDialogOutside();
                }
            }
            catch (Exception e)
            {
                Logger.WarnCh("prompts", "Error triggering background blur for dialogue prompt. " + e);
            }
            Destroy(this.gameObject);
        }
    }

    public bool IsValid()
    {
        return this != null && !closed;
    }

    /// <summary>
    /// True only for sequence-driven overlays. One created from a DialogScript reports false.
    /// </summary>
    public bool GetsClosedByContextInvalidation()
    {
        return this.dialogScript == null;
    }

    public bool IsClosed()
    {
        return closed;
    }

    public override string ToString()
    {
        string string_rep = "Dialogue Prompt Overlay: ";
        if (action != null && action.dialogueScript != null && !string.IsNullOrEmpty(action.dialogueScript.dialogue))
        {
            string_rep += action.dialogueScript.dialogue;
        }
        return string_rep;
    }
}
