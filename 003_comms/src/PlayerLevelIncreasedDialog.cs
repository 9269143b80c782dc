/*
 * Shows the player level-up dialog. The static factory needs both levels; if either is missing, it
 * invalidates the session context and returns null instead of opening. Setup fills in the title
 * and level number, and up to two level-up reward panels. It also shows an unlock panel for the
 * first Default building whose player-level requirement equals the new level. Claiming only closes
 * the dialog.
 */
using UnityEngine;
using System;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;
using System.Collections.Generic;

public class PlayerLevelIncreasedDialog : BasicDialog
{
    public static PlayerLevelIncreasedDialog ShowLevelIncrease(PlayerLevel oldLevel, PlayerLevel newLevel)
    {
        if (oldLevel != null && newLevel != null)
        {
            var dialog = RootUI.AddDialogPrefab((GameObject)ResourceLoader.Instance.Load(Config.Shared.uiConfig.playerLevelUpDialog)).GetComponent<PlayerLevelIncreasedDialog>();

            dialog.Setup(oldLevel, newLevel);

            return dialog;
        }

        Session.Instance.Context.InvalidateContext();
        return null;
    }

    [SerializeField]
    protected UILabel titleLabel;

    [SerializeField]
    protected UILabel subTitleLabel;

    [SerializeField]
    protected UILabel numberLabel;

    [SerializeField]
    ButtonSymbol claimButton;

    [SerializeField]
    PortraitPanelSymbol unlockPanel;

    [SerializeField]
    PortraitPanelSymbol prizePanel1;

    [SerializeField]
    PortraitPanelSymbol prizePanel2;

    [SerializeField]
    GameObject prizeContainer;

    PlayerLevel thisLevel;

    public void Setup(PlayerLevel oldLevel, PlayerLevel newLevel)
    {
        thisLevel = newLevel;

        if (titleLabel != null)
        {
            titleLabel.text = Lang.Tran("playerlevelup-dialog-header", "Player Level Up!");
        }

        if (subTitleLabel != null)
        {
            // The level number fills the [level] placeholder of the translated subtitle.
            subTitleLabel.text = Lang.Tran("playerlevelup-dialog-subtitle", new Dictionary<string, string>() { {"level", thisLevel.level.ToString().ToUpper()}}, "YOU ARE NOW LEVEL [level]!");
        }

        if (numberLabel != null)
        {
            numberLabel.text = "" + thisLevel.level;
        }

        if (claimButton != null)
        {
            claimButton.OnClick += (b) => 
            {
                ClaimLevel();
            };
        }

        // Only the first two level-up rewards are shown; the second panel is hidden when there is
        // just one. The whole prize container is hidden when there are none.
        if (newLevel.levelupRewards.Count > 0)
        {
            if (prizeContainer != null)
            {
                prizeContainer.SetActive(true);
            }

            if (prizePanel1 != null)
            {
                prizePanel1.gameObject.SetActive(true);
                prizePanel1.SetTemplate(newLevel.levelupRewards[0], 1, true);
            }

            if (newLevel.levelupRewards.Count > 1)
            {
                prizePanel2.gameObject.SetActive(true);
                prizePanel2.SetTemplate(newLevel.levelupRewards[1], 1, true);
            }
            else
            {
                prizePanel2.gameObject.SetActive(false);
            }
        }
        else if (prizeContainer != null)
        {
            prizeContainer.SetActive(false);
        }

        BuildingTemplate playerLevelUnlock = null;

        var buildings = Config.Shared.buildings;
        // The first Default-type building whose minimum player level equals the new level exactly
        // is the one shown as unlocked. Buildings unlocked at lower levels are not shown, and the
        // unlock panel is hidden when nothing matches.
        foreach (var building in buildings)
        {
            if (building.type == BuildingType.Default && building.requirement != null && building.requirement is PlayerLevelRequirement)
            {
                var requirement = building.requirement as PlayerLevelRequirement;

                if (requirement.minPlayerLevel == newLevel.level)
                {
                    playerLevelUnlock = building;
                    break;
                }
            }
        }

        if (playerLevelUnlock != null)
        {
            if (unlockPanel != null)
            {
                unlockPanel.gameObject.SetActive(true);
                unlockPanel.SetTemplate(playerLevelUnlock, 1, false, false);
            }
        }
        else if (unlockPanel != null)
        {
            unlockPanel.gameObject.SetActive(false);
        }
    }

    void ClaimLevel()
    {
        Close();
    }
}
