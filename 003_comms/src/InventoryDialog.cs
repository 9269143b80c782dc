using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using comms;
using UnityEngine;

/// <summary>
/// Lists stored rewards in three sections: currency, chests and boosts. An empty section shows a
/// single placeholder cell.
/// </summary>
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

  private bool dirty = true;

  private List<List<BaseInventoryItem>> sections = new List<List<BaseInventoryItem>>();

  protected override void Start()
  {
    base.Start();
    profile = Session.Instance.InitUserProfile();
    Populate();
    Dialog.CloseClicked += Close;
    profile.Inventory.InventoryChanged += OnInventoryChange;
    // Marks the inventory as viewed now, for timing that is tracked elsewhere through the profile.
    profile.RoosterData.SetRoosterToCurrentTime(RoosterType.InventoryViewTime, true);
  }

  public void OnDestroy()
  {
    profile.Inventory.InventoryChanged -= OnInventoryChange;
  }

  public void OnInventoryChange()
  {
    Populate();
  }

  /// <summary>
  /// Rebuilds every section from the profile. It runs on inventory events and, through the dirty
  /// flag, on the next frame after a successful use.
  /// </summary>
  protected void Populate()
  {
    sections.Clear();
    // Despite the name, this counts real items. Zero means all three sections are placeholders,
    // and the empty panel is shown.
    int emptyCount = 0;
    int sectionIndex = 0;
    int cellIndex = 0;
    List<BaseInventoryItem> currencySection = new List<BaseInventoryItem>();
    List<com.torvinex.wolf.model.InventoryItemTO> allItems = profile.Inventory.Items;
    foreach (com.torvinex.wolf.model.InventoryItemTO item in allItems)
    {
      if (item.reward.CurrencyReward != null)
      {
        InventoryItem uiItem = new InventoryItem(profile, item, sectionIndex, cellIndex);
        uiItem.SelectionChangeListener = SelectItem;
        currencySection.Add(uiItem);
        cellIndex++;
        emptyCount++;
      }
    }
    if (currencySection.Count == 0)
    {
      currencySection.Add(new NoInventoryItem(sectionIndex, cellIndex));
    }
    sections.Add(currencySection);
    cellIndex = 0;
    // Chest cells are never counted up, so their cellIndex stays 0. PopulateSectionRowHandle sets
    // the real index later.
    sectionIndex++;
    List<BaseInventoryItem> chestSection = new List<BaseInventoryItem>();
    foreach (com.torvinex.wolf.model.InventoryItemTO item2 in allItems)
    {
      if (item2.reward.ChestReward == null)
      {
        continue;
      }
      ClientChestTemplate chestTemplate = Config.Shared.GetClientChestById(item2.reward.ChestReward.chestId);
      // Supply-drop chests are left out. A chest missing from config is still listed.
      if (chestTemplate == null || !chestTemplate.supplyDrop)
      {
        InventoryItem uiItem2 = new InventoryItem(profile, item2, sectionIndex, cellIndex);
        uiItem2.SelectionChangeListener = SelectItem;
        chestSection.Add(uiItem2);
        emptyCount++;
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
      // Boosts do not come from inventory items. A synthetic item is built for each owned boost so
      // it can share the InventoryItem display.
      foreach (OwnedBoost boost in profile.Boosts.GetOwnedBoosts(null))
      {
        com.torvinex.wolf.model.InventoryItemTO bTo = new com.torvinex.wolf.model.InventoryItemTO();
        bTo.reward = new BaseRewardTO();
        bTo.reward.BattleBoosterReward = new BattleBoosterRewardTO();
        bTo.reward.BattleBoosterReward.boost = boost.boost.id;
        bTo.count = boost.Count;
        InventoryItem uiItem3 = new InventoryItem(profile, bTo, sectionIndex, cellIndex);
        uiItem3.SelectionChangeListener = SelectItem;
        boostSection.Add(uiItem3);
        emptyCount++;
      }
    }
    if (boostSection.Count == 0)
    {
      boostSection.Add(new NoInventoryItem(sectionIndex, cellIndex));
    }
    sections.Add(boostSection);
    table.PopulateSections(sections, PopulateSectionHandle, PopulateSectionRowHandle);
    if (emptyCount == 0)
    {
      GameObjectUtils.SetActiveIfExists(emptyPanel, true);
      GameObjectUtils.SetActiveIfExists(inventoryPanel, false);
    }
    else
    {
      GameObjectUtils.SetActiveIfExists(emptyPanel, false);
      GameObjectUtils.SetActiveIfExists(inventoryPanel, true);
      // The first real item becomes selected after every rebuild, so any earlier selection is
      // dropped.
      UpdateSelected();
    }
    dirty = false;
  }

  public static InventoryDialog Show()
  {
    UnityAsset ui = Config.Shared.uiConfig.inventoryDialog;
    UnityEngine.Object loadedUI = ResourceLoader.Instance.Load(ui);
    InventoryDialog dialog = RootUI.AddDialogPrefab<InventoryDialog>(loadedUI);
    return dialog;
  }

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
    // Headings are matched to sections by index. Only the first three are used here, and any index
    // past the array shows "?".
    string[] headings = new string[4]
    {
      "currency",
      "chests",
      "boosts",
      "spark"
    };
    InventoryHeader cell = table.GetPooledInstance(header);
    if (sectionIndex < headings.Length)
    {
      string tranKey = "Inventory-heading-" + headings[sectionIndex];
      cell.Populate(Lang.Tran(tranKey));
    }
    else
    {
      cell.Populate("?");
    }
    return cell.gameObject;
  }

  private GameObject PopulateSectionRowHandle(SAPooledUITable table, BaseInventoryItem item, int sectionIndex, int cellIndex)
  {
    InventoryCell cell = table.GetPooledInstance(this.cell);
    // The table's indices overwrite the ones given at construction.
    item.CellIndex = cellIndex;
    item.SectionIndex = sectionIndex;
    item.Populate(cell);
    return cell.gameObject;
  }

  public void SelectItem(BaseInventoryItem baseInventoryItem)
  {
    selectedItem = baseInventoryItem;
    if ((bool)Portrait)
    {
      selectedItem.Populate(Portrait);
    }
    if (Button != null)
    {
      // Placeholders and boosts hide the use button.
      Button.SetActive(selectedItem.ShouldShowButton());
    }
  }

  public void UseItem()
  {
    // UseItem only marks the grid dirty. The rebuild happens in Update, and both of those run on
    // the main thread.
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
