/*
 * Shows several rewards as a carousel: one grid cell per reward plus a matching row of index dots
 * that scroll in step. Setup fills both grids and shows the first item. Update then advances one
 * item every switchTimeInSeconds. It stops after the last item, or for good once the player taps a
 * dot. The cell prefab depends on the RewardData kind: troop XP or base reward.
 */
using System;
using System.Collections.Generic;

using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using com.torvinex.wolf.commands;

using UnityEngine;

using Action = System.Action;

public class ConsolidatedRewardDialog : BaseDialog
{
	#region Editor Variables
	[SerializeField]
	private GameObject CarouselBar;

    [SerializeField]
    private SAPooledUITable ItemGrid;

    [SerializeField]
    private SAPooledUITable DotGrid;

    [SerializeField]
    private RewardItem rewardPrefab;

    [SerializeField]
    private TroopXPRewardItem troopXpPrefab;

    [SerializeField]
    private ConsolidatedRewardDot dotPrefab;

    [SerializeField]
    private float switchTimeInSeconds = 2f;
	#endregion

    /// <summary>
    /// Index of the next item the auto-advance will show.
    /// </summary>
    private int currentIndex = 0;
    private float appearTime = 0;

    /// <summary>
    /// Stops auto-advance; set when the player taps a dot or when the last item has been shown.
    /// </summary>
    private bool playerIntervene = false;

    public static ConsolidatedRewardDialog Show(List<RewardData> rewards)
    {
        ConsolidatedRewardDialog dialog;
        {
            UnityEngine.Object prefab = ResourceLoader.Instance.Load( Config.Shared.uiConfig.consolidatedRewardDialogPrefab );
            dialog = RootUI.AddDialogPrefab(prefab).GetComponent<ConsolidatedRewardDialog>();
        }
        dialog.Setup(rewards);
        return dialog;
    }

    public void Setup( List<RewardData> rewards )
    {
        // Cells whose RewardData matches no prefab come back null, so the callback checks before
        // calling Setup.
        ItemGrid.Populate<ConsolidatedRewardItem, RewardData>(GetItemPrefab, rewards, (ConsolidatedRewardItem ui, RewardData reward) =>
        {
            if (ui != null)
            {
                ui.Setup(reward);
            }
        });

        // One dot per reward, each told its own index so a tap can jump back to it.
        List<int> indexes = new List<int>();
        for( int i = 0; i < rewards.Count; ++i )
        {
            indexes.Add( i );
        }

        DotGrid.Populate<ConsolidatedRewardDot, int>(dotPrefab, indexes, (ConsolidatedRewardDot dot, int index) =>
        {
            dot.SetIndex( index );
            ButtonSymbol button = dot.GetComponent<ButtonSymbol>();
            if( button != null )
            {
                button.OnClick += DotPressed;
            }
        });

        IterateIndex();
    }

    public ConsolidatedRewardItem GetItemPrefab(RewardData reward)
    {
        // Troop XP wins over a base reward when both are set; null is returned when neither is
        // set.
        if (reward.troopXp != null)
        {
            return troopXpPrefab;
        }
        else if (reward.baseReward != null)
        {
            return rewardPrefab;
        }
        return null;
    }

    /// <summary>
    /// The dot is found by searching up from the button, the view jumps there, and auto-advance
    /// stops for good.
    /// </summary>
    public void DotPressed( ButtonSymbol button )
    {
        ConsolidatedRewardDot dot = button.gameObject.GetComponentInParent<ConsolidatedRewardDot>();
        if( dot != null )
        {
            MoveToIndex( dot.GetIndex() );
            playerIntervene = true;
        }
    }

    protected override void Update()
    {
        base.Update();
        if (!playerIntervene)
        {
            // appearTime counts down from switchTimeInSeconds. Because Setup already showed item
            // 0, with 3 rewards and 2 s, item 1 appears after 2 s and item 2 after 4 s, and then
            // auto-advance stops.
            if (appearTime <= 0)
            {
                IterateIndex();
            }
            appearTime -= Time.deltaTime;
        }
    }

    private void IterateIndex()
    {
        MoveToIndex(currentIndex);
        ++currentIndex;
        // Once the index passes the last cell, playerIntervene is reused to end auto-advance.
        if (ItemGrid.NumberOfCells == currentIndex)
        {
            playerIntervene = true;
        }

        appearTime = switchTimeInSeconds;
    }

    /// <summary>
    /// Scrolls the item grid and the dot grid to the same index, so the highlighted dot follows the
    /// carousel.
    /// </summary>
    private void MoveToIndex( int index )
    {
        ItemGrid.ScrollToIndex(index, 20);
        DotGrid.ScrollToIndex(index, 20);
    }
}

public class ConsolidatedRewardDot : MonoBehaviour
{
    int index = 0;

    public void SetIndex(int buttonIndex)
    {
        index = buttonIndex;
    }

    public int GetIndex()
    {
        return index;
    }
}

public class RewardData
{
	#region Public Data
	/// <summary>
	/// The troop experience that was earned.
	/// </summary>
	public TroopExperienceEarnedTO troopXp;
	/// <summary>
	/// A base reward that is granted to the player.
	/// </summary>
	public RewardTO baseReward;
	/// <summary>
	/// How many resources to show. Usually you'll want this to be 1.
	/// </summary>
    public int count = 1;
	#endregion
}

public abstract class ConsolidatedRewardItem : MonoBehaviour
{
	#region Private Data
    [SerializeField]
    protected UILabel titleLabel;

    [SerializeField]
    protected UILabel amountLabel;
	#endregion

	#region Public Methods
    public abstract bool Setup( RewardData rewardData );
	#endregion
}
