/*
 * Shows the footprint child that matches a building size of 3, 4 or 5. At start, it passes the
 * object to PushAwayFromCamera using the world view's camera, or the main camera when there is no
 * world view.
 */
using UnityEngine;

public class BuildingUpgradeOverlay : MonoBehaviour
{
	public GameObject ThreeByThree;
	public GameObject FourByFour;
	public GameObject FiveByFive;

	public void SetBuildingSize(int size)
	{
		if ( ThreeByThree != null ) {
			// Any size other than 3, 4 or 5 hides all three footprints.
			ThreeByThree.SetActive(size == 3);
		}

		if ( FourByFour != null ) {
			FourByFour.SetActive(size == 4);
		}

		if ( FiveByFive != null ) {
			FiveByFive.SetActive(size == 5);
		}
	}

	void Start()
	{
		Camera cam = WorldView.Current ? WorldView.Current.Camera.theCamera : Camera.main;
		TileViewUtils.PushAwayFromCamera(gameObject, -1.5f, cam);
	}
}
