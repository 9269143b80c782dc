using UnityEngine;

/// <summary>
/// The HUD while visiting another player's village: whose village it is (name, kingdom, flag)
/// and the button that ends the visit (back home, or wherever the visit was opened from).
/// </summary>
public class VisitHud : BaseHudUi
{
	public UILabel NameLabel;
	public UILabel AllianceLabel;
	public EmblemSymbol Emblem;
	public ButtonSymbol HomeButton;

	public static VisitHud Show()
	{
		UnityEngine.Object prefab = ResourceLoader.Instance.Load("UI/VisitHud");
		return prefab ? RootUI.AddPrefab<VisitHud>(prefab) : null;
	}

	private void Start()
	{
		TileWorld world = TileWorld.Primary;
		WorldPlayerInfo visited = world != null && world.Setup != null ? world.Setup.Defender : null;
		if (visited != null)
		{
			PopulateUtil.Populate(NameLabel, visited.Name);
			PopulateUtil.Populate(AllianceLabel, visited.Alliance != null ? visited.Alliance.Name : string.Empty);
			if (Emblem && visited.Profile != null)
			{
				Emblem.Setup(visited.Profile);
			}
		}
		if (HomeButton)
		{
			HomeButton.ResetOnClick(btn => EndVisit());
			HomeButton.gameObject.SetActive(CanExit);
		}
	}

	private void EndVisit()
	{
		TileWorld world = TileWorld.Primary;
		if (world != null && world.WorldSession != null)
		{
			HomeButton.Disable();
			world.WorldSession.OnEndOfSession();
		}
	}
}
