/*
 * Builds the inventory screen as three table sections: currency, chests and boosts. Each section
 * gets a placeholder entry when it has nothing. Populate rebuilds everything from the profile; it
 * runs on start, when the inventory changes, and from Update after UseItem sets dirty. Selection
 * flows from a cell's Select into SelectItem, which fills the portrait and shows or hides the use
 * button.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using comms;
using UnityEngine;

public class InventoryDialog : BaseDialog
{
  [SerializeField]
  private SAPooledUITable table;

  [SerializeField]
  private InventoryHeader header;

  [SerializeField]
  private InventoryCell cell;

  [SerializeField]
  private GameObject Button;

  [SerializeField]
  private UILabel countLbl;

  [SerializeField]
  private PortraitPanelSymbol Portrait;

  [SerializeField]
  private UISprite Background;

  [SerializeField]
  private GameObject emptyPanel;

  [SerializeField]
  private GameObject inventoryPanel;

  private BaseInventoryItem selectedItem;

  private UserProfile profile;

  /// <summary>
  /// Set by UseItem after a successful use and cleared by Populate; while true, the next Update
  /// rebuilds the table.
  /// </summary>
  private bool dirty = true;

  /// <summary>
  /// One list per section, in currency, chests, boosts order; the header and row handlers index
  /// into it by section.
  /// </summary>
  private List<List<BaseInventoryItem>> sections = new List<List<BaseInventoryItem>>();

  protected override void Start()
  {
    base.Start();
    // The profile must be set before Populate, which reads its inventory and boosts.
    profile = Session.Instance.InitUserProfile();
    Populate();
    Dialog.CloseClicked += Close;
    profile.Inventory.InventoryChanged += OnInventoryChange;
    // Stamps the profile's InventoryViewTime entry with the current time each time the dialog
    // starts.
    profile.RoosterData.SetRoosterToCurrentTime(RoosterType.InventoryViewTime, true);
  }

  public void OnDestroy()
  {
    // Unhooks the profile event so the inventory no longer calls into a destroyed dialog.
    profile.Inventory.InventoryChanged -= OnInventoryChange;
  }

  public void OnInventoryChange()
  {
    Populate();
  }

  protected void Populate()
  {
    sections.Clear();
    // This counts real items. Zero means all three sections are placeholders,
    // and the empty panel is shown.
    int itemCount = 0;
    int sectionIndex = 0;
    int cellIndex = 0;
    List<BaseInventoryItem> currencySection = new List<BaseInventoryItem>();
    List<com.torvinex.wolf.model.InventoryItemTO> allItems = profile.Inventory.Items;
    foreach (com.torvinex.wolf.model.InventoryItemTO item in allItems)
    {
      // Only entries with a currency reward go into the first section.
      if (item.reward.CurrencyReward != null)
      {
        InventoryItem uiItem = new InventoryItem(profile, item, sectionIndex, cellIndex);
        uiItem.SelectionChangeListener = SelectItem;
        currencySection.Add(uiItem);
        cellIndex++;
        itemCount++;
      }
    }
    if (currencySection.Count == 0)
    {
      currencySection.Add(new NoInventoryItem(sectionIndex, cellIndex));
    }
    sections.Add(currencySection);
    cellIndex = 0;
    sectionIndex++;
    List<BaseInventoryItem> chestSection = new List<BaseInventoryItem>();
    foreach (com.torvinex.wolf.model.InventoryItemTO chestItem in allItems)
    {
      if (chestItem.reward.ChestReward == null)
      {
        continue;
      }
      // Chest entries are matched to their client template by chest id; any chest whose template
      // is missing or is not a supply drop is listed, and supply drops are left out.
      ClientChestTemplate chestTemplate = Config.Shared.GetClientChestById(chestItem.reward.ChestReward.chestId);
      if (chestTemplate == null || !chestTemplate.supplyDrop)
      {
        InventoryItem chestUiItem = new InventoryItem(profile, chestItem, sectionIndex, cellIndex);
        chestUiItem.SelectionChangeListener = SelectItem;
        chestSection.Add(chestUiItem);
        itemCount++;
      }
    }
    if (chestSection.Count == 0)
    {
      chestSection.Add(new NoInventoryItem(sectionIndex, cellIndex));
    }
    sections.Add(chestSection);
    cellIndex = 0;
    sectionIndex++;
    List<BaseInventoryItem> boostSection = new List<BaseInventoryItem>();
    if (profile != null && profile.Boosts != null)
    {
      // Boosts are not inventory entries, so each owned boost is wrapped in a made-up inventory
      // entry that carries its boost id and count.
      foreach (OwnedBoost boost in profile.Boosts.GetOwnedBoosts(null))
      {
        com.torvinex.wolf.model.InventoryItemTO boostItem = new com.torvinex.wolf.model.InventoryItemTO();
        boostItem.reward = new BaseRewardTO();
        boostItem.reward.BattleBoosterReward = new BattleBoosterRewardTO();
        boostItem.reward.BattleBoosterReward.boost = boost.boost.id;
        boostItem.count = boost.Count;
        InventoryItem boostUiItem = new InventoryItem(profile, boostItem, sectionIndex, cellIndex);
        boostUiItem.SelectionChangeListener = SelectItem;
        boostSection.Add(boostUiItem);
        itemCount++;
      }
    }
    if (boostSection.Count == 0)
    {
      boostSection.Add(new NoInventoryItem(sectionIndex, cellIndex));
    }
    sections.Add(boostSection);
    // The table calls PopulateSectionHandle for each header and PopulateSectionRowHandle for each
    // entry.
    table.PopulateSections(sections, PopulateSectionHandle, PopulateSectionRowHandle);
    if (itemCount == 0)
    {
      GameObjectUtils.SetActiveIfExists(emptyPanel, true);
      GameObjectUtils.SetActiveIfExists(inventoryPanel, false);
    }
    else
    {
      GameObjectUtils.SetActiveIfExists(emptyPanel, false);
      GameObjectUtils.SetActiveIfExists(inventoryPanel, true);
      // With real items present, the first one found is selected so the portrait is never blank.
      UpdateSelected();
    }
    dirty = false;
  }

  public static InventoryDialog Show()
  {
    UnityAsset ui = Config.Shared.uiConfig.inventoryDialog;
    UnityEngine.Object loadedUI = ResourceLoader.Instance.Load(ui);
    return RootUI.AddDialogPrefab<InventoryDialog>(loadedUI);
  }

  /// <summary>
  /// Marks this dialog as not blocking.
  /// </summary>
  public override bool IsBlocking => false;

  public void Battle()
  {
    Close();
    Session.Instance.Scenes.GoToWorldMap();
  }

  protected void UpdateSelected()
  {
    foreach (List<BaseInventoryItem> section in sections)
    {
      foreach (BaseInventoryItem item in section)
      {
        // Placeholders are skipped, so the first real entry in section order, currency first,
        // wins.
        if (!(item is NoInventoryItem))
        {
          SelectItem(item);
          return;
        }
      }
    }
  }

  private GameObject PopulateSectionHandle(SAPooledUITable table, int sectionIndex)
  {
    // There are four headings but Populate builds three sections, so only the first three are
    // used.
    string[] headings = new string[4]
    {
      "currency",
      "chests",
      "boosts",
      "spark"
    };
    InventoryHeader headerCell = table.GetPooledInstance(header);
    if (sectionIndex < headings.Length)
    {
      string tranKey = "Inventory-heading-" + headings[sectionIndex];
      headerCell.Populate(Lang.Tran(tranKey));
    }
    else
    {
      // Any section index past the headings gets "?" as its title.
      headerCell.Populate("?");
    }
    return headerCell.gameObject;
  }

  private GameObject PopulateSectionRowHandle(SAPooledUITable table, BaseInventoryItem item, int sectionIndex, int cellIndex)
  {
    InventoryCell rowCell = table.GetPooledInstance(this.cell);
    // The indices are rewritten from the table's own numbering, so the values set in Populate do
    // not have to match.
    item.CellIndex = cellIndex;
    item.SectionIndex = sectionIndex;
    item.Populate(rowCell);
    return rowCell.gameObject;
  }

  public void SelectItem(BaseInventoryItem baseInventoryItem)
  {
    selectedItem = baseInventoryItem;
    if ((bool)Portrait)
    {
      // Selection assumes a non-null entry; placeholders fill nothing in the portrait.
      selectedItem.Populate(Portrait);
    }
    if (Button != null)
    {
      Button.SetActive(selectedItem.ShouldShowButton());
    }
  }

  public void UseItem()
  {
    // A use that returns true marks the screen for a rebuild on the next Update; the inventory
    // change event may also trigger one.
    if (selectedItem != null && selectedItem.Use())
    {
      dirty = true;
    }
  }

  protected override void Update()
  {
    base.Update();
    if (dirty)
    {
      Populate();
    }
  }
}
