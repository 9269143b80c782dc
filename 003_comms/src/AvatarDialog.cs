/*
 * Lists the avatars that the player's faction may use, in fixed-width rows inside a pooled table,
 * and saves the avatar the player taps as their personal flag. Start splits the filtered avatars
 * into rows and the table calls PopulateRow for each row. OnConfirm then moves the single
 * selection and enqueues the change. selectedAvatar is the state shared across rows and tracks
 * which item is highlighted.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

using com.torvinex.wolf;
using comms;
using com.torvinex.wolf.config;

public class AvatarDialog : BaseDialog
{
	[SerializeField]
	private SAPooledUITable grid;

	[SerializeField]
	private AvatarSelectionGroup avatarGroupPrefab;

	private AvatarSelectionItem selectedAvatar;

	private List<List<AvatarTemplate>> avatarRows;

	public static BaseDialog ShowAvatarOrLegacyFlagCreator()
	{
		BaseDialog result;
		// A missing feature flag resolves to false, so the legacy flag creator opens.
		if (ConfigUtils.Resolve(Config.Features.avatarsEnabled, false))
		{
			result = AvatarDialog.Show();
		}
		else
		{
			result = FlagCreatorDialog.Show();
		}
		return result;
	}

	public static AvatarDialog Show()
	{
		// Falls back to the baked UI config when no live entry exists, and loads the entry that
		// was found.
		UnityAsset unityAsset = Config.UIConfig.selectAvatarDialog ?? Config.SharedBaked.uiConfig.selectAvatarDialog;
		// Returns null when neither config has the asset or the asset does not load as a
		// GameObject.
		if (unityAsset != null)
		{
			GameObject prefab = ResourceLoader.Instance.Load(unityAsset) as GameObject;
			if (prefab != null)
			{
				return RootUI.AddDialogPrefab(prefab).GetComponent<AvatarDialog>();
			}
		}
		return null;
	}

	protected override void Start()
	{
		base.Start();
		FactionConfig userFaction = (Session.Instance.Profile.Faction != null) ? Session.Instance.Profile.Faction.Faction : null;
		List<AvatarTemplate> availableAvatars = Config.Shared.avatars.ToList<AvatarTemplate>().FindAll((AvatarTemplate a) => ConfigUtils.IsAvatarAvailable(a, userFaction, true));
		if (this.grid != null && this.avatarGroupPrefab != null)
		{
			this.avatarRows = new List<List<AvatarTemplate>>();
			int avatarItemCount = this.avatarGroupPrefab.AvatarItemCount;
			// Row width is the item count of the group prefab. For example, 10 avatars at 4 per
			// row give ceil(2.5) = 3 rows holding 4, 4 and 2 avatars.
			int rowCount = Mathf.CeilToInt((float)availableAvatars.Count / (float)avatarItemCount);
			for (int i = 0; i < rowCount; i++)
			{
				int rowStart = i * avatarItemCount;
				List<AvatarTemplate> avatarRow = new List<AvatarTemplate>();
				int rowEnd = Mathf.Min(rowStart + avatarItemCount, availableAvatars.Count);
				for (int j = rowStart; j < rowEnd; j++)
				{
					avatarRow.Add(availableAvatars[j]);
				}
				this.avatarRows.Add(avatarRow);
			}
			this.grid.Populate(this.avatarGroupPrefab, this.avatarRows, new Action<AvatarSelectionGroup, List<AvatarTemplate>>(this.PopulateRow));
		}
	}

	private void PopulateRow(AvatarSelectionGroup row, List<AvatarTemplate> avatars)
	{
		row.Setup(avatars.ToArray(), new Action<AvatarSelectionItem>(this.OnConfirm));
		// When this row has no selected item, the selection found in an earlier row is kept.
		this.selectedAvatar = (row.GetCurrentlySelectedItem() ?? this.selectedAvatar);
	}

	public void OnConfirm(AvatarSelectionItem avatarItem)
	{
		if (this.selectedAvatar != null)
		{
			// The old item is cleared first, so only one item is highlighted at a time.
			this.selectedAvatar.IsSelected = false;
		}
		this.selectedAvatar = avatarItem;
		SetPersonalFlagCommand.CreateAndEnqueue(new PersonalFlagTO
		{
			avatar = avatarItem.Avatar.id
		});
		this.selectedAvatar.IsSelected = true;
	}

	public override void Close()
	{
		base.Close();
		Resources.UnloadUnusedAssets();
	}
}
