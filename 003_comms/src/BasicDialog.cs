/*
 * Generic message dialog built from a config template. Show finds a template by type, creates its
 * prefab under the root UI, fills in the body, title and headline, and queues button entries
 * through AddButton. Start then binds the queued entries, in order, to the prefab's ButtonSymbols,
 * falling back to a single translated Continue button, and hides any buttons left over. A click
 * runs its action unless the dialog is already closed, then closes the dialog when CloseOnClick is
 * set.
 */
using UnityEngine;
using com.torvinex.wolf.config;

public class BasicDialog : BaseDialog
{
	public struct DialogType
	{
		public const string Default = "default";
		public const string TwoButtons = "title-headline-1";
		public const string OneButton = "title-headline-2";
	}

	public struct DialogData
	{
		public DialogData(string type = DialogType.Default)
		{
			Type = type;
			Title = Body = Headline = null;
			Buttons = null;
		}

		public string Body;
		public string Title;
		public string Headline;
		public string Type;
		public System.Collections.Generic.Dictionary<string, System.Action> Buttons;
	}

	public System.Collections.Generic.List<ButtonSymbol> Buttons;
	public UILabel Label;
	public UILabel Headline;
	private struct ButtonData
	{
		public ButtonData(string t, System.Action c)
		{
			Text = t; OnClick = c;
		}
		public string Text;
		public System.Action OnClick;
	}

	public bool CloseOnClick = true;

	private System.Collections.Generic.List<ButtonData> buttonDatas = new System.Collections.Generic.List<ButtonData>();

	protected override void Start()
	{
		base.Start();

		//Set button texts
		var buttonEnumerator = Buttons.GetEnumerator();
		if ( Dialog == null ) Dialog = GetComponentInChildren<DialogSymbol>();
		if( buttonDatas == null )
		{
			buttonDatas = new System.Collections.Generic.List<ButtonData>();
		}
		if (buttonDatas.Count == 0)
		{
			buttonDatas.Add(new ButtonData(Lang.Tran ("Continue"), null));
		}
		// Entries are paired with buttons in order, and entries beyond the prefab's buttons are
		// dropped: three entries on a two-button prefab bind only the first two.
		foreach(var buttonData in buttonDatas)
		{
			if(buttonEnumerator.MoveNext())
			{
				buttonEnumerator.Current.SetText(buttonData.Text);
				// The action is held in a local, so each handler keeps its own entry's action.
				System.Action onClick = buttonData.OnClick;
				buttonEnumerator.Current.OnClick += (sym) => {
					if(sym != null) sym.DisableUsingPressedState();
					// Once the dialog is closed, the action is skipped, so a late click does not
					// run it again.
					if( (onClick != null) && (!IsClosed) )
					{
						onClick();
					}

					if(CloseOnClick)
					{
						Close();
					}
				};
			}
			else
			{
				break;
			}
		}

		while(buttonEnumerator.MoveNext())
		{
			buttonEnumerator.Current.gameObject.SetActive(false);
		}
	}

	public void AddButton(string message, System.Action onClick)
	{
		buttonDatas.Add(new ButtonData(message, onClick));
	}

	public static BasicDialog Show(DialogData data)
	{
		// Lookup order is the shared config, then the baked config, then the baked "default"
		// template; null is returned only when all three miss.
		DialogTemplate dialogTemplate
			= Config.Shared.GetDialogById(data.Type);
		if(dialogTemplate == null)
		{
			dialogTemplate = Config.SharedBaked.GetDialogById(data.Type);
		}

		if(dialogTemplate == null)
		{
			dialogTemplate = Config.SharedBaked.GetDialogById("default");
		}

		DialogTemplate dialog = dialogTemplate;

		if(dialog == null)
		{
			Logger.WarnCh("UI", "Failed to find dialog for type=" + data.Type + " title=" + data.Title);
			return null;
		}
		
		var dialogPrefab = ResourceLoader.Instance.Load(dialog.prefab) as GameObject;
		if(dialogPrefab == null) return null;
		var dialogComponent = dialogPrefab.GetComponent<BasicDialog>();
		if(dialogComponent == null) return null;
		// Buttons are queued after the dialog is created; Start binds them, and Unity runs Start
		// after Show has returned.
		var dialogInstance = RootUI.AddDialogPrefab<BasicDialog>(dialogComponent);
		
		
		if(dialogInstance.Label)
		{
			dialogInstance.Label.text = data.Body;
		}

		if(dialogInstance.Dialog)
		{
			dialogInstance.Dialog.Title = data.Title;
		}

		if(dialogInstance.Headline)
		{
			
			// An empty or missing headline falls back to the translated "are you sure" text.
			dialogInstance.Headline.text = (!string.IsNullOrEmpty(data.Headline))?data.Headline:Lang.Tran ("dialog-areyousure", "ARE YOU SURE?");
		}

		Logger.InfoCh("UI", "Show basic dialog: " + data.Body);
		
		
		

		if(data.Buttons != null)
		{
			foreach(var entry in data.Buttons)
			{
				dialogInstance.AddButton(entry.Key, entry.Value);
			}
		}
		
		return dialogInstance;
	}

	public static BasicDialog Show(string message, System.Collections.Generic.Dictionary<string, System.Action> buttons = null)
	{
		return Show(new DialogData()
		            {
			Body = message,
			Buttons = buttons,
		});
	}

	public override void CloseFromBackground()
	{
		//Override to prevent dialog from automaticaly closing when clicking outside of
		//the dialog on groups that are 'dismissable'
	}
}
