/*
 * Shows an FAQ category and lets the player email support about it. Show picks the route: a linked
 * news story, then this dialog if the category has real body text and a prefab is configured, and
 * otherwise the email request straight away. Once the dialog is built, Start fills it from the
 * category and wires the contact button and the links in the body text.
 */
using com.torvinex.wolf.config;
using com.torvinex.wolf.newsconfig;
using System.Collections;
using UnityEngine;

public class ContactUsCategoryDialog : BaseDialog
{
	FaqCategory category;

	private UILabel titleLbl;
	[SerializeField]
	private UILabel bodyLbl;
	[SerializeField]
	private ButtonSymbol button;

	/// <summary>
	/// Start runs after Show has assigned category, since Unity defers Start until after
	/// instantiation.
	/// </summary>
	protected override void Start()
	{
		base.Start();
		if (category != null)
		{
			if (Dialog)
			{
				Dialog.Title = Lang.Tran(category.title);
			}
			PopulateUtil.Populate(bodyLbl, Lang.Tran(category.body));
		}

		if (button)
		{
			button.OnClick += HandleContactClicked;
		}
		if (bodyLbl)
		{
			UIEventListener.Get(bodyLbl.gameObject).onClick = OnLabelClick;
		}
	}

	void OnLabelClick(GameObject go)
	{
		if (bodyLbl)
		{
			// Finds the link under the last touch or click point, so only a tap on link text opens
			// a browser.
			string url = bodyLbl.GetUrlAtPosition(UICamera.lastWorldPosition);
			if (!string.IsNullOrEmpty(url))
			{
				Application.OpenURL(url);
			}
		}
	}

	private void HandleContactClicked(ButtonSymbol obj)
	{
		// If no category was set, the email is sent with an empty category.
		ContactUsCommand.StartSendTask(category != null ? category.id : null);
	}

	/// <summary>
	/// Each branch that cannot show the dialog falls back to the email request, so every call leads
	/// to some response.
	/// </summary>
	public static void Show(FaqCategory category)
	{
		if (category == null)
		{
			ContactUsCommand.StartSendTask();
			return;
		}

		if (!string.IsNullOrEmpty(category.newsFeedId))
		{
			var story = Config.NewsConfig.GetStoryById(category.newsFeedId);
			if (story != null)
			{
				Session.Instance.StartCoroutine(LoadNewsTask(story));
				return;
			}
		}

		// A body key that has no translation, translates to empty or translates to the key itself
		// counts as having no text. So does a missing dialog prefab setting.
		if (!Lang.HasTran(category.body) || string.IsNullOrEmpty(Lang.TranWithoutDebug(category.body)) || Lang.TranWithoutDebug(category.body) == category.body || Config.Shared.uiConfig.faqCategoryDialog == null)
		{
			ContactUsCommand.StartSendTask(category.id);
			return;
		}

		var prefab = ResourceLoader.Instance.Load(Config.Shared.uiConfig.faqCategoryDialog);
		if (prefab)
		{
			var dlg = RootUI.AddDialogPrefab<ContactUsCategoryDialog>(prefab);
			if (dlg)
			{
				dlg.category = category;
			}
		}
		else
		{
			ContactUsCommand.StartSendTask(category.id);
		}
	}

	/// <summary>
	/// Prepares the news feed under a loading transition, then starts the story alert as a separate
	/// coroutine and releases the transition.
	/// </summary>
	private static IEnumerator LoadNewsTask(com.torvinex.wolf.newsconfig.NewsFeedStory story)
	{
		var transition = Transition.Show(TransitionType.QuickLoad);
		foreach (var yi in NewsFeed.Prepare())
		{
			yield return yi;
		}
		Session.Instance.StartCoroutine(NewsFeed.ShowAlertTask(story));
		transition.Release();
	}
}
