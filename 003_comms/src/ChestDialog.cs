/*
 * Runs the chest-opening dialog: reward previews drift along a path of waypoints until the player
 * opens the chest, then a reward dialog appears along with follow-up buttons. Show loads the
 * prefab and calls Setup, which shuffles the possible rewards and cuts them to one per currency
 * type. Update then spawns and recycles ChestContents items, and each one takes the next reward
 * from a rotating queue. The chestItem events drive the rest: OpenStarted stops spawning and pulls
 * the items into the chest. OnOpened picks "open another", "buy another" or closes the dialog,
 * based on inventory and shop config.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using JsonFx.Json;

public sealed class ChestDialog : BasicDialog
{
    [SerializeField]
    private UILabel title;

    [SerializeField]
    private ChestItem chestItem;

    [SerializeField]
    private ButtonSymbol openButton;

    [SerializeField]
    private ButtonSymbol repeatButton;

    [SerializeField]
    private ButtonSymbol repeatButtonWithCost;

    [SerializeField]
    private ButtonSymbol closeButton;

    [SerializeField]
    private ResourceAmountSymbol repeatCost;

    [SerializeField]
    private GameObject chestContentsPrefab;

    /// <summary>
    /// Waypoints for the reward previews; each new preview starts at the local position of the
    /// first entry.
    /// </summary>
    [SerializeField]
    private List<Transform> contentPath;

    /// <summary>
    /// Seconds a preview takes to travel the path; it is also the span that the first Update
    /// pre-fills.
    /// </summary>
    [SerializeField]
    private float animationTime = 8;

    /// <summary>
    /// Seconds between new previews.
    /// </summary>
    [SerializeField]
    private float appearRate = 0.8f;
    
    private RewardTO reward;

    private bool firstUpdate = true;

    private List<BaseRewardTO> possibleRewards;

    private List<ChestContents> contents;

    /// <summary>
    /// Seconds since the last spawn; Update resets it to 0 rather than carrying the overshoot.
    /// </summary>
    float appearTime = 0;

    /// <summary>
    /// Set by OpenStarted; once true, Update spawns no more previews.
    /// </summary>
    bool openHasStarted = false;

    /// <summary>
    /// True when the reward has a PvP map location; SetUpBuyAnother then offers no purchase.
    /// </summary>
    bool chestFromPvP = false;

    public static ChestDialog Show(RewardTO reward)
    {
        // Setup runs right away, so the reward list exists before the first Update spawns
        // previews.
        ChestDialog chestDialog = RootUI.AddDialogPrefab((GameObject)ResourceLoader.Instance.Load(Config.Shared.uiConfig.chestDialog)).GetComponent<ChestDialog>();

        chestDialog.Setup(reward);

        return chestDialog;
    }

    private void Setup(RewardTO rewardTo)
    {
        // The post-open buttons start hidden; ShowPostOpenButtons turns the right ones on after
        // the chest opens.
        HidePostOpenButtons();
        reward = rewardTo;

        // The list is a copy, so the shuffling and removals below leave reward.possibleRewards
        // alone.
        possibleRewards = new List<BaseRewardTO>();
        if (reward != null && reward.possibleRewards != null)
        {
            possibleRewards.AddRange(reward.possibleRewards);
        }

        ProcessPossibleRewards();

        chestFromPvP = !string.IsNullOrEmpty(reward.pvpMapLocation);

        Sound.PostEvent("chest_loop", this.gameObject);

        openButton.OnClick += (obj) =>
            {
                chestItem.ForceOpen();
            };

        chestItem.Opened += OnOpened;
        chestItem.OpenStarted += OpenStarted;

        if (reward != null)
        {
            // The chest template is looked up by the reward template's source id; without one, a
            // generic translated title is used.
            var chest = Config.Shared.GetClientChestById(reward.rewardTemplate.sourceId);

            if (chest != null)
            {
                title.text = Lang.Tran(chest.name);
            }
            else
            {
                title.text = Lang.Tran("chest-open-title", "Open your chest!");
            }

            chestItem.Setup(reward, chest);
        }
    }

    private void ProcessPossibleRewards()
    {
        if (possibleRewards.Count <= 1)
        {
            AddFakeRewards();
        }

        // Shuffle: from the last slot down, a random entry taken from anywhere in the list is
        // moved into slot i.
        for (int i = possibleRewards.Count - 1; i >= 0; --i)
        {
            int newPosition = UnityEngine.Random.Range(0, possibleRewards.Count);

            BaseRewardTO rewardToStore = possibleRewards[newPosition];
            possibleRewards.Remove(rewardToStore);

            possibleRewards.Insert(i, rewardToStore);
        }

        HashSet<ResourceType> usedTypes = new HashSet<ResourceType>();

        // Walking from the end, a currency reward is dropped if a later entry already used its
        // resource type, so at most one reward per currency type is left. Non-currency rewards
        // stay. Going backwards means a removal never shifts indices that are still to be visited.
        for (int i = possibleRewards.Count - 1; i >= 0; --i)
        {
            BaseRewardTO reward = possibleRewards[i];

            if (reward != null && reward.CurrencyReward != null && reward.CurrencyReward.resource != null)
            {
                if (usedTypes.Contains(reward.CurrencyReward.resource.type))
                {
                    possibleRewards.Remove(reward);
                }
                else
                {
                    usedTypes.Add(reward.CurrencyReward.resource.type);
                }
            }
        }
    }

    private void AddFakeRewards()
    {

    }

    protected override void Update()
    {
        base.Update();

        if (!openHasStarted)
        {
            if (firstUpdate)
            {
                firstUpdate = false;

                // On the first frame the path is pre-filled so it looks busy at once. With the
                // defaults 8 / 0.8, i runs 0 to 9, and each preview is fast-forwarded by 0, 0.8, …
                // 7.2 seconds, so they are spread along the whole path.
                float overPlay = animationTime / appearRate;

                for (int i = 0; i < overPlay; ++i)
                {
                    ChestContents contents = StartNewChestContent();

                    if (contents != null)
                    {
                        contents.FastForward(i * appearRate);
                    }
                }


            }
            else
            {
                appearTime += Time.deltaTime;

                if (appearTime >= appearRate)
                {
                    appearTime = 0;
                    StartNewChestContent();
                }
            }
        }
    }

    /// <summary>
    /// Reuses the first pooled preview that reports itself available, or else instantiates a new
    /// one. It then gives that preview the next reward and returns it, or null if none could be
    /// made.
    /// </summary>
    private ChestContents StartNewChestContent()
    {
        ChestContents newContents = null;
        
        if (contents != null)
        {
            foreach (ChestContents content in contents)
            {
                if (content.IsAvailable())
                {
                    newContents = content;
                    break;
                }
            }
        }

        if (newContents == null)
        {
            newContents = CreateNewChestContent();
        }

        if (newContents != null)
        {
            AddNextPossibleReward(newContents);
        }

        return newContents;
    }

    private ChestContents CreateNewChestContent()
    {
        if (contents == null)
        {
            contents = new List<ChestContents>();
        }

        if (chestContentsPrefab != null)
        {
            // The new preview is parented to the dialog and placed at the first waypoint. Only
            // instances that carry a ChestContents component join the pool.
            GameObject newContents = (GameObject)ResourceLoader.Instantiate(chestContentsPrefab);
            if (newContents != null)
            {
                newContents.transform.parent = this.transform;
                if (contentPath != null && contentPath.Count > 0)
                {
                    newContents.transform.localPosition = contentPath[0].localPosition;
                }

                var chestContent = newContents.GetComponent<ChestContents>();

                if (chestContent != null)
                {
                    contents.Add(chestContent);
                    return chestContent;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Handler for the chest starting to open: hides the open button, stops the looping sound,
    /// stops spawning, and sends every pooled preview flying to the chest's world position.
    /// </summary>
    private void OpenStarted()
    {
        openButton.SetActiveIfExists(false);
        
        Sound.PostStopEvent("chest_loop", this.gameObject);

        openHasStarted = true;

        if (contents != null)
        {
            foreach (ChestContents content in contents)
            {
                content.FlyToChest(chestItem.gameObject.transform.position);
            }
        }
    }

    /// <summary>
    /// Treats possibleRewards as a rotating queue. The head is offered to the preview and removed.
    /// If the preview accepts it, it goes to the back, so rewards cycle, for example [A,B,C]
    /// becomes [B,C,A]. If it is refused, it is dropped for good and the next head is tried. The
    /// preview only starts on the path when some reward was accepted.
    /// </summary>
    private void AddNextPossibleReward(ChestContents content)
    {
        bool rewardFound = false;
        while (possibleRewards != null && possibleRewards.Count > 0 && rewardFound == false)
        {
            bool wasUsed = content.SetContent(possibleRewards[0]);

            BaseRewardTO currentTopRewardBeingProcessed = possibleRewards[0];

            possibleRewards.Remove(currentTopRewardBeingProcessed);

            if (wasUsed)
            {
                possibleRewards.Add(currentTopRewardBeingProcessed);
                rewardFound = true;
            }
        }

        if (rewardFound)
        {
            content.StartOnPath(contentPath, animationTime);
        }
    }

    private void OnOpened()
    {
        RewardDialog.Show(reward);
        ShowPostOpenButtons();
    }

    /// <summary>
    /// Post-open buttons: repeatButton opens an owned chest of the same kind, repeatButtonWithCost
    /// buys one, and closeButton dismisses.
    /// </summary>
    private void HidePostOpenButtons()
    {
        GameObjectUtils.SetAllActive(false, repeatButton, closeButton, repeatButtonWithCost);
    }

    /// <summary>
    /// The close button must exist for any follow-up to be offered. The chest is looked up first as
    /// a client chest and then as a shop chest. An owned inventory copy gives "open another";
    /// otherwise a purchase is tried. If neither is set up, the dialog closes at once.
    /// </summary>
    private void ShowPostOpenButtons()
    {
        bool isValidPostOpenShowing = false;

        if (chestItem != null)
        {
            chestItem.StopAllParticles();
        }

        openButton.SetActiveIfExists(false);

        if (closeButton != null)
        {
            closeButton.SetActiveIfExists(true);

            if (repeatButton != null)
            {
                //get whether we own this chest or not
                var chestForId = Config.Shared.GetClientChestById(reward.rewardTemplate.sourceId);

                if (chestForId != null)
                {
                    InventoryItemTO item = Session.Instance.Profile.Inventory.FindOwnedChest(chestForId);

                    if (item != null)
                    {
                        isValidPostOpenShowing = true;

                        SetupOpenAnother(item);
                    }
                    else
                    {
                        isValidPostOpenShowing = SetUpBuyAnother(chestForId);
                    }
                }
                else
                {
                    var shopChest = Config.Shared.GetShopChestById(reward.rewardTemplate.sourceId);

                    if (shopChest != null)
                    {
                        InventoryItemTO item = Session.Instance.Profile.Inventory.FindOwnedChest(shopChest);

                        if (item != null)
                        {
                            isValidPostOpenShowing = true;

                            SetupOpenAnother(item);
                        }
                        else
                        {
                            isValidPostOpenShowing = SetUpBuyAnother(shopChest);
                        }

                    }
                }
            }
        }

        if (!isValidPostOpenShowing)
        {
            Close();
        }
    }

    private void SetupOpenAnother(InventoryItemTO owned)
    {
        repeatButton.SetActiveIfExists(true);

        repeatButton.ResetOnClick((button) =>
        {
            OpenAnother(owned);
        });

        repeatButton.SetText(Lang.Tran("chest_open_another", "Open Another"));
    }

    /// <summary>
    /// Finds the first shop entry whose chestIds include this chest's id and sets up the buy button
    /// for it. It returns false for PvP chests, for missing buttons, or when no shop entry matches.
    /// </summary>
    private bool SetUpBuyAnother(ClientChestTemplate chest)
    {
        if (!chestFromPvP && repeatCost != null && repeatButton != null)
        {
            foreach (ShopChestItem shopChestItem in Config.Shared.shopChests)
            {
                foreach (string shopChestSourceId in shopChestItem.chestIds)
                {
                    if (shopChestSourceId == chest.id)
                    {
                        return SetUpBuyAnother(shopChestItem);
                    }
                }
            }
        }

        return false;
    }

    private bool SetUpBuyAnother(ShopChestItem chest)
    {
        GameObjectUtils.SetAllActive(true, repeatButtonWithCost);
        
        repeatCost.SetCost(chest.shopChestItemTO.cost, false);

        repeatButtonWithCost.ResetOnClick((button) =>
        {
            BuyChest(chest.id);
        });

        repeatButtonWithCost.SetText(Lang.Tran("chest_buy_another", "Buy Another"));
        return true;
    }
    
    /// <summary>
    /// Finds the shop entry by id; the loop does not break, so the last matching entry wins. Once
    /// the cost requirement is met, the dialog closes and the purchase command starts.
    /// </summary>
    private void BuyChest(string shopChestId)
    {
        ShopChestItem chest = null;
        foreach (ShopChestItem item in Config.Shared.shopChests)
        {
            if (item.id == shopChestId)
            {
                chest = item;
            }
        }

        if (chest != null)
        {
            Requirements.Act(chest.cost, (result) =>
            {
                if (result.Success)
                {
                    Close();
                    comms.BuyChestCommand.StartCoroutine(chest);
                }
            });
        }
    }

    /// <summary>
    /// The dialog closes first, then the owned item's reward is consumed through the inventory
    /// command.
    /// </summary>
    private void OpenAnother(InventoryItemTO item)
    {
        Close();
        comms.ConsumeInventoryCommand.CreateAndExecute(Session.Instance.Profile, item.reward);
    }

    public override void Close()
    {
        base.Close();

        // Unloads assets that no longer have references once the dialog is gone.
        Resources.UnloadUnusedAssets();
    }
}
