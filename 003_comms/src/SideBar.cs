using System;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

/// <summary>
/// The messenger panel that slides in from the side of the HUD. One side bar exists at a time
/// (Current); each HUD calls EnsureInit to have it on itself. Its toggle button opens and closes
/// it; Visibility goes from 0 (closed) to 1 (open) over SlideTime and VisibilityChanged reports
/// each step, so other HUD parts can fade out of its way. A locked side bar closes and can't be
/// opened (edit mode, open context menus). Its content is the chat: a cell for each channel (the
/// global one of the player's faction and, in an alliance, the alliance's, and any other that got
/// messages); a cell's click shows that channel's entries, and the input sends to the shown channel.
/// </summary>
public class SideBar : MonoBehaviour
{
	public static SideBar Current { get; private set; }

	public float SlideTime = 0.25f;

	[SerializeField]
	private ButtonSymbol toggleButton;
	[SerializeField]
	private GameObject content;
	[SerializeField]
	private SAPooledUITable channelsTable;
	[SerializeField]
	private ChatChannelCell channelCellPrefab;
	[SerializeField]
	private SAPooledUITable messagesTable;
	[SerializeField]
	private UIInput messageInput;
	[SerializeField]
	private ButtonSymbol sendButton;

	private ChatChannel shownChannel;

	private bool open;
	private bool locked;
	private float visibility;

	public event Action<float> VisibilityChanged;

	/// <summary>The side bar prefab, from the baked UI config (so it loads before the server config).</summary>
	public static GameObject LoadBakedPrefab()
	{
		UnityAsset asset = Config.SharedBaked.uiConfig.messengerPanel;
		return asset != null ? ResourceLoader.Instance.Load(asset) as GameObject : null;
	}

	/// <summary>Puts the side bar on the given HUD, creating it if there is none.</summary>
	public static void EnsureInit(GameObject hud)
	{
		if (Current == null)
		{
			GameObject prefab = LoadBakedPrefab();
			if (prefab == null)
			{
				return;
			}
			GameObject instance = NGUITools.AddChild(hud, prefab);
			if (instance.GetComponent<SideBar>() == null)
			{
				instance.AddComponent<SideBar>();
			}
		}
		else if (Current.transform.parent != hud.transform)
		{
			Current.transform.parent = hud.transform;
		}
	}

	public static void Remove()
	{
		if (Current != null)
		{
			Destroy(Current.gameObject);
			Current = null;
		}
	}

	private void Awake()
	{
		Current = this;
		if (toggleButton)
		{
			toggleButton.OnClick += HandleToggleClicked;
		}
		if (sendButton)
		{
			sendButton.OnClick += btn => SendClicked();
		}
		if (messageInput)
		{
			messageInput.onSubmit.Add(new EventDelegate(SendClicked));
		}
		ApplyVisibility();
	}

	private void OnDestroy()
	{
		ShowChannel(null);
		if (Current == this)
		{
			Current = null;
		}
	}

	/// <summary>The channels the chat offers; the one shown is the chats' active channel (the global one at first).</summary>
	private void RefreshChat()
	{
		if (!Session.HasProfile)
		{
			return;
		}
		ChatsManager chats = Session.Instance.Chat;
		ChatChannel global = chats.FindScopeChannel(ChatsManager.GetMyGlobalScope(), true);
		if (Session.Instance.MyAlliance != null)
		{
			chats.FindScopeChannel(ChatTO.Scope.Alliance, true);
		}
		if (chats.ActiveChannel == null || !chats.Channels.Contains(chats.ActiveChannel))
		{
			chats.ActiveChannel = global;
		}
		if (channelsTable && channelCellPrefab)
		{
			channelsTable.Populate(channelCellPrefab, chats.Channels, (cell, channel) =>
			{
				cell.Populate(channel);
				cell.Clicked = () => ShowChannel(channel);
			});
		}
		ShowChannel(chats.ActiveChannel);
	}

	private void ShowChannel(ChatChannel channel)
	{
		if (shownChannel != null)
		{
			shownChannel.ItemAdded -= HandleItemAdded;
		}
		shownChannel = channel;
		if (channel == null)
		{
			return;
		}
		Session.Instance.Chat.ActiveChannel = channel;
		channel.ItemAdded += HandleItemAdded;
		channel.MarkAllRead();
		if (messagesTable)
		{
			messagesTable.Populate((table, item, index) => item.PopulateChatUi(table, index), channel.Items);
		}
	}

	private void HandleItemAdded(IChatItem item)
	{
		if (this && open)
		{
			ShowChannel(shownChannel);
		}
	}

	/// <summary>Sends the typed message to the shown channel.</summary>
	private void SendClicked()
	{
		string message = messageInput ? messageInput.value.Trim() : string.Empty;
		if (shownChannel == null || message.Length == 0)
		{
			return;
		}
		messageInput.value = string.Empty;
		comms.SendChatCommand.CreateAndEnqueue(message, shownChannel);
	}

	public void SetLock(bool isLocked)
	{
		locked = isLocked;
		if (locked)
		{
			open = false;
		}
		GameObjectUtils.SetActiveIfExists(toggleButton, !locked);
	}

	private void SetOpen(bool isOpen)
	{
		open = isOpen && !locked;
		if (open)
		{
			RefreshChat();
		}
	}

	private void HandleToggleClicked(ButtonSymbol button)
	{
		SetOpen(!open);
	}

	private void Update()
	{
		float target = open ? 1f : 0f;
		if (visibility != target)
		{
			visibility = SlideTime > 0f ? Mathf.MoveTowards(visibility, target, Time.deltaTime / SlideTime) : target;
			ApplyVisibility();
			if (VisibilityChanged != null)
			{
				VisibilityChanged(visibility);
			}
		}
	}

	private void ApplyVisibility()
	{
		if (content)
		{
			content.SetActive(visibility > 0f);
		}
	}
}
