using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;

/// <summary>
/// Shows the prompts and dialogues of action sequences and keeps the current one (which blocks
/// deployment and holds back queued dialogs). A prompt marked "once", and a dialogue, are not shown
/// again after they were shown. When the context is evaluated again and the step shows no prompt
/// any more, the prompts that belong to the step close.
/// </summary>
public class PromptsManager : ISessionManaged
{
	private readonly List<IActionPrompt> prompts = new List<IActionPrompt>();
	private readonly HashSet<string> shown = new HashSet<string>();
	private bool listening;

	public IActionPrompt GetCurrent()
	{
		for (int i = prompts.Count - 1; i >= 0; i--)
		{
			IActionPrompt prompt = prompts[i];
			if (prompt != null && prompt.IsValid() && !prompt.IsClosed())
			{
				return prompt;
			}
		}
		return null;
	}

	public void MarkAsShown(string id)
	{
		if (!string.IsNullOrEmpty(id))
		{
			shown.Add(id);
		}
	}

	/// <summary>
	/// Shows the sequence's prompt action; the prompt moves the sequence on when it is tapped (or at
	/// once if it does not wait for a tap).
	/// </summary>
	public void Show(ActionSequence sequence)
	{
		PromptAction action = sequence.Current as PromptAction;
		string key = action != null ? string.Join("\n", new List<string>(action.strings).ToArray()) : null;
		if (action == null || (action.once && shown.Contains(key)))
		{
			sequence.Next();
			return;
		}

		if (action.once)
		{
			MarkAsShown(key);
		}

		IActionPrompt current = GetCurrent();
		if (current != null && current.TryRepopulate(sequence))
		{
			return;
		}

		ActionPromptOverlay prompt = RootUI.Exists ? ActionPromptOverlay.Create(sequence) : null;
		if (prompt == null)
		{
			Logger.WarnCh("prompts", "Could not show prompt");
			sequence.Next();
			return;
		}

		CloseInvalidatable();
		Add(prompt);
	}

	/// <summary>
	/// Plays the sequence's dialogue; the dialogue moves the sequence on when it ends.
	/// </summary>
	public void ShowDialogue(ActionSequence sequence)
	{
		DialogueAction action = sequence.Current as DialogueAction;
		if (action == null || action.dialogueScript == null || shown.Contains(action.dialogueScript.dialogue) || !RootUI.Exists)
		{
			sequence.Next();
			return;
		}

		CloseInvalidatable();
		Add(DialoguePromptOverlay.Create(sequence));
	}

	/// <summary>
	/// Plays a dialogue outside any sequence; postShowAction runs when it closes. False when there is
	/// nothing to play, so the caller goes on itself.
	/// </summary>
	public bool RunDialogDirect(DialogScript script, Action postShowAction)
	{
		if (script == null || string.IsNullOrEmpty(script.dialogue) || !RootUI.Exists)
		{
			return false;
		}

		Add(DialoguePromptOverlay.Create(script, postShowAction));
		return true;
	}

	private void Add(IActionPrompt prompt)
	{
		Listen();
		prompts.Add(prompt);
	}

	private void CloseInvalidatable()
	{
		foreach (IActionPrompt prompt in prompts.ToArray())
		{
			if (prompt != null && prompt.IsValid() && !prompt.IsClosed() && prompt.GetsClosedByContextInvalidation())
			{
				prompt.Close();
			}
		}
	}

	private void Listen()
	{
		if (!listening && Session.Exists)
		{
			listening = true;
			Session.Instance.Context.Evaluated += HandleEvaluated;
		}
	}

	private void HandleEvaluated(List<BaseAction> actions)
	{
		if (actions == null || !actions.Exists(a => a is PromptAction || a is DialogueAction))
		{
			CloseInvalidatable();
		}
	}

	public void Update()
	{
		prompts.RemoveAll(p => p == null || !p.IsValid() || p.IsClosed());
	}

	public void Dispose()
	{
		if (listening && Session.Exists)
		{
			Session.Instance.Context.Evaluated -= HandleEvaluated;
		}
		listening = false;
		foreach (IActionPrompt prompt in prompts)
		{
			if (prompt != null && prompt.IsValid())
			{
				prompt.Close();
			}
		}
		prompts.Clear();
	}
}
