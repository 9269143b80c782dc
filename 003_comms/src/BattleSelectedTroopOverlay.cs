/*
 * Screen overlay that labels one troop slot in battle and pins itself to that troop's 3D
 * container. Setup fills the name, level, power and stars from a template, or hides the container
 * when the template is null. Track must be called before the first LateUpdate, since any frame
 * without a tracked transform destroys the overlay.
 */
using com.torvinex.wolf.config;
using UnityEngine;

	public class BattleSelectedTroopOverlay : MonoBehaviour
	{
		[SerializeField]
		private GameObject outerContainer;
		[SerializeField]
		private UILabel nameLabel;
		[SerializeField]
		private UILabel levelLabel;
		[SerializeField]
		private UILabel powerLabel;
		[SerializeField]
		private TroopStarComponent stars;
		[SerializeField]
		private float oddIndexVerticalOffset = 0.18f;
		
		private Transform TrackingTransform;
		private int index;

		public void Setup(TroopTemplate troopTemplate, int slotIndex)
		{
			index = slotIndex;
			if(troopTemplate != null)
			{
				if(outerContainer != null)
				{
					outerContainer.gameObject.SetActive(true);
				}
				if(nameLabel != null)
				{
					nameLabel.text = Lang.Tran(troopTemplate.name);
				}
				if(levelLabel != null)
				{
					levelLabel.text = Lang.Tran("level-n-short", "Level", troopTemplate.level.ToString(), "Lv [Level]");
				}
				if(powerLabel != null)
				{
					powerLabel.text = Lang.Tran("power-n-short", "Power", troopTemplate.offensivePower.ToString(), "Pwr [Power]");
				}
				if(stars != null)
				{
					stars.SetTroop(troopTemplate);
				}
			}
			else
			{
				if(outerContainer != null)
				{
					outerContainer.gameObject.SetActive(false);
				}
			}
		}

		public void Track(Troop3DContainer troop3dContainer)
		{
			TrackingTransform = troop3dContainer.transform;
		}
		
		void LateUpdate() {
			// If there is a 3D container, follow it.
			if(TrackingTransform != null) {
				Vector3 pos = TileViewUtils.UIPositionFromView(Camera.main, TrackingTransform.position, transform);
				// Odd slot indexes are lifted by oddIndexVerticalOffset (0.18 by default), so
				// slots 1, 3 and 5 sit above slots 0, 2 and 4.
				if(index % 2 == 1)
				{
					pos.y += oddIndexVerticalOffset;
				}
				transform.position = pos;
			} else {
				// Otherwise, destroy this object.
				Destroy(gameObject);
				return;
			}
		}
	}
