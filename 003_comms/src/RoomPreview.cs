using System;
using System.Collections.Generic;
using UnityEngine;

using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

/**
 * An individual ship room used on the Roster page. Each room has a set of portrait objects,
 * a grid to readjust the locations of the portraits, and a plane object, which is the background used to
 * represent the room. As the user swipes, moves into a new room, or clicks on a specific portrait,
 * this class moves the background and triggers events to notify its container.
 **/
public class RoomPreview : MonoBehaviour
{
	[SerializeField]
	private GameObject BackgroundContainer;
	[SerializeField]
	private PortraitPanelSymbol portraitPrefab;
	[SerializeField]
	private UIGrid grid;
	//The number of portraits within the grid (not the number of hidden vs visible but the number of loaded vs un-loaded)
	private int count;
	private List<PortraitPanelSymbol> gridElements = new List<PortraitPanelSymbol>();
	//The current index of each portrait, read by its single click handler.
	private Dictionary<PortraitPanelSymbol, int> portraitIndices = new Dictionary<PortraitPanelSymbol, int>();
	//The first and last children within the Grid. This allows us to create a transition over the background.
	private GameObject leftMost;
	private GameObject rightMost;

	public event Action<int> OnPortraitSelected;
	
	void Awake() {
		if (!grid)
			grid = GetComponent<UIGrid>();
	}

	public void Setup(SpaceshipRoom room) {
		//Get a list of troops, sorted by their sort order
		List<UpgradePath> troops = TroopUtils.GetUpgradePaths(room);
		// Ascending sortOrder; subtraction assumes the values are small enough not to overflow.
		troops.Sort((UpgradePath a, UpgradePath b) =>
		{
			return a.sortOrder - b.sortOrder;
		});

		PlayerTroops playerTroops = Session.Instance.Profile.Troops;
		if (playerTroops != null)
		{
			// Removed in OnDestroy; removed first here so calling Setup again keeps a single subscription.
			playerTroops.TroopsChanged -= this.HandleTroopChanged;
			playerTroops.TroopsChanged += this.HandleTroopChanged;
		}

		//Loop through our sorted troops, and add it to the current container, creating if necessary.
		int index = 0;
		// Each portrait gets one click handler, which reads its current index from portraitIndices;
		// capturing index itself would give every portrait the final count.
		ContentFiller.ContentFill<PortraitPanelSymbol, UpgradePath>(grid.gameObject, portraitPrefab, gridElements, troops, (PortraitPanelSymbol instance, UpgradePath troop) =>
		{
			bool subscribed = portraitIndices.ContainsKey(instance);
			portraitIndices[instance] = index;
			if (!subscribed)
			{
				PortraitPanelSymbol captured = instance;
				instance.OnClick += sym => { this.HandleTroopClicked(portraitIndices[captured]); };
			}
			index++;
		});
		// count ends as the number of troops, used below to size the margins.
		this.count = index;
		grid.Reposition();
		if (count > 0)
		{
			leftMost = gridElements[0].gameObject;
			rightMost = gridElements[count - 1].gameObject;
		}
	}

	private void HandleTroopChanged()
	{
		foreach(PortraitPanelSymbol symbol in gridElements)
		{
			if (symbol.Rooster != null)
			{
				symbol.Rooster.Refresh();
			}
		}
	}
	
	private void HandleTroopClicked(int index)
	{
		if (OnPortraitSelected != null)
		{
			OnPortraitSelected(index);
		}
	}
	
	/**
	 * The portraits have been placed in their locations. Our grid element should know where
	 * the leftmost and rightmost title items are at this point, as well as how many slots we
	 * have within this. So, we divide by the total number +1, because we want the blue box to end up 
	 * being centered when we're fully on it.
	 * 
	 * We then update the position of our background accordingly.
	 * 
	 * @param
	 * 	progress	A value between 0-1, representing the box to the left, the box itself, and the box
	 * 				to the right.
	 */
	public void MoveBackground(float progress) {
		if (leftMost == null || rightMost == null || BackgroundContainer == null) return;
		float min = leftMost.transform.position.x;
		float max = rightMost.transform.position.x;
		float dif = max - min;

		// Adds half a slot past each end, e.g. ends at 0 and 300 with count 2 give a margin of 50,
		// so the range is -50 to 350.
		dif = dif / ((count + 1) * 2);

		min -= dif;
		max += dif;

		//Set the new current position of our background
		float newDif = min + ((max - min) * progress);
		BackgroundContainer.transform.position = new Vector3(newDif, BackgroundContainer.transform.position.y, BackgroundContainer.transform.position.z);
	}

	void OnDestroy()
	{
		UserProfile profile = Session.Instance.Profile;
		if (profile != null)
		{
			PlayerTroops playerTroops = profile.Troops;
			if (playerTroops != null)
			{
				playerTroops.TroopsChanged -= this.HandleTroopChanged;
			}
		}
	}
}
