using com.torvinex.wolf.config;
using UnityEngine;

/// <summary>
/// A resource icon with an amount ("[gold] 1,500"), used for costs, rewards and resource bars.
/// Animated amounts count from the shown amount to the new one. With Auto set the symbol follows
/// the player's own amount of its type. InternalFullLabel is a full-width text the owner can show
/// in place of (or beside) the amount.
/// </summary>
public class ResourceAmountSymbol : MonoBehaviour, Symbolic
{
	private const float CountTime = 0.5f;

	[SymbolInternal] public UISprite InternalSprite;
	[SymbolInternal] public UILabel InternalLabel;
	[SymbolInternal] public UILabel InternalFullLabel;
	[SymbolInternal] public BarSymbol InternalBar;

	/// <summary>Follow the player's amount of Type every frame.</summary>
	public bool Auto = false;

	[SerializeField]
	private ResourceType type = ResourceType.NA;

	private string amountPostfix = string.Empty;
	private int amount;
	private float shownAmount;
	private float countSpeed;

	public ResourceType Type
	{
		get { return type; }
		set { SetType(value); }
	}

	/// <summary>Text added after the amount, e.g. a coloured bonus " [00FF00]+50".</summary>
	public string AmountPostfix
	{
		get { return amountPostfix; }
		set
		{
			amountPostfix = value ?? string.Empty;
			UpdateLabel();
		}
	}

	public static UnityAsset GetIconAsset(ResourceType resourceType)
	{
		ResourceTemplate template = ConfigUtils.GetResourceTemplateByType(resourceType);
		return template != null ? template.icon : null;
	}

	public static void SetSprite(UISprite sprite, ResourceType resourceType)
	{
		if (!sprite)
		{
			return;
		}
		UnityAsset icon = GetIconAsset(resourceType);
		if (icon != null)
		{
			ResourceLoader.Instance.LoadInto(sprite, icon);
		}
	}

	private void Update()
	{
		if (Auto && Session.HasProfile && type != ResourceType.NA)
		{
			int current = Session.Instance.Profile.Resources.Get(type);
			if (current != amount)
			{
				SetAmount(current, true);
			}
		}

		if (shownAmount != amount)
		{
			shownAmount = Mathf.MoveTowards(shownAmount, amount, countSpeed * Time.deltaTime);
			UpdateLabel();
		}
	}

	public void Set(ResourceType resourceType, int newAmount, bool animate = true)
	{
		SetType(resourceType);
		SetAmount(newAmount, animate);
	}

	public void SetCost(Resource cost, bool animate = true)
	{
		if (cost != null)
		{
			Set(cost.type, cost.amount, animate);
		}
	}

	public void SetCost(ResourceTO cost, bool animate = true)
	{
		if (cost != null)
		{
			Set(cost.type, cost.amount, animate);
		}
	}

	public void SetType(ResourceType resourceType)
	{
		type = resourceType;
		if (InternalSprite)
		{
			bool hasType = resourceType != ResourceType.NA;
			InternalSprite.gameObject.SetActive(hasType);
			if (hasType)
			{
				SetSprite(InternalSprite, resourceType);
			}
		}
	}

	public void SetAmount(int newAmount, bool animate = true)
	{
		amount = newAmount;
		if (animate && isActiveAndEnabled)
		{
			countSpeed = Mathf.Max(1f, Mathf.Abs(amount - shownAmount) / CountTime);
		}
		else
		{
			shownAmount = amount;
		}
		UpdateLabel();
	}

	/// <summary>The amount against a cap, for resource bars: the bar fills amount / cap.</summary>
	public void SetAmount(int newAmount, int cap, bool animate)
	{
		SetAmount(newAmount, animate);
		if (InternalBar)
		{
			InternalBar.SetValue(newAmount, cap);
		}
	}

	/// <summary>Shows the chest's icon and its count ("x2"; nothing for one chest).</summary>
	public void SetChest(ChestRewardTO chest)
	{
		if (chest == null)
		{
			return;
		}
		ClientChestTemplate template = Config.Shared.GetClientChestById(chest.chestId);
		if (InternalSprite)
		{
			InternalSprite.gameObject.SetActive(true);
			if (template != null && template.icon != null)
			{
				ResourceLoader.Instance.LoadInto(InternalSprite, template.icon);
			}
		}
		amount = chest.quantity;
		shownAmount = amount;
		if (InternalLabel)
		{
			InternalLabel.text = chest.quantity > 1 ? "x" + chest.quantity : string.Empty;
		}
	}

	public void Show()
	{
		GameObjectUtils.SetActiveIfExists(InternalSprite, true);
		GameObjectUtils.SetActiveIfExists(InternalLabel, true);
	}

	public void Hide()
	{
		GameObjectUtils.SetActiveIfExists(InternalSprite, false);
		GameObjectUtils.SetActiveIfExists(InternalLabel, false);
	}

	public void ShowFull(bool show)
	{
		GameObjectUtils.SetActiveIfExists(InternalFullLabel, show);
	}

	private void UpdateLabel()
	{
		if (InternalLabel)
		{
			InternalLabel.text = StringUtils.AddCommasToNumber(Mathf.RoundToInt(shownAmount)) + amountPostfix;
		}
	}
}
