/*
 * Base class for a ground ring that follows the pointer while the player places a deployable.
 * Update reads the deploy position under the mouse each frame and marks it invalid when there is
 * more than one touch. It also marks it invalid when UI blocks the touch, unless a subclass allows
 * pass-through. It then moves the ring and any overlay UI. SetRange scales the MaxObj ring, and
 * Deployed or Cancelled tidy up the overlay before destroying this object.
 */
using System;
using UnityEngine;
using com.torvinex.wolf.config;
using System.Collections.Generic;

public abstract class DeployRadiusView : MonoBehaviour
{
	public bool HasSpent = false;
	public Transform MaxObj;

	public DeployOverlayUI OverlayUIPrefab;
	protected DeployOverlayUI overlayUI;

	private float Scale = 1f;

	/// <summary>
	/// Default radius used until SetRange is called.
	/// </summary>
	private float _Range = 6f;
	public float Range
	{
		get
		{
			return _Range;
		}
		private set
		{
			_Range = value;
		}
	}

	protected virtual void Update()
	{
		if (!WorldView.Current || TileWorld.Primary == null) { return; }

		Vector3 point = TileWorld.Primary.Inputs.GetDeployPositionFromView(WorldView.Current, Input.mousePosition, true);
		// Two or more touches, such as a pinch, make the placement invalid.
		bool valid = Input.touchCount <= 1;

		// additional case to pass through
		if (valid && RootUI.IsTouchBlockedByUI(false))
		{
			valid = CheckIfCanPassThroughUI();
		}
		UpdatePosition(point, valid);
	}

	protected virtual bool CheckIfCanPassThroughUI()
	{
		return false;
	}

	protected virtual void UpdatePosition(Vector3 worldPoint, bool valid)
	{
		transform.position = TileViewUtils.ModelToView(worldPoint);

		if (overlayUI)
		{
			overlayUI.UpdatePosition(worldPoint, valid);
		}
	}

	public DeployOverlayUI GetOrCreateOverlay()
	{
		if (!overlayUI && OverlayUIPrefab)
		{
			overlayUI = RootUI.AddPrefab<DeployOverlayUI>(OverlayUIPrefab.gameObject);
		}

		return overlayUI;
	}

	public virtual void Deployed()
	{
		SetHighlightEntities(null);

		if (overlayUI)
		{
			// When HasSpent is set the overlay is destroyed; otherwise it is told about the deploy
			// and kept.
			if (HasSpent) //deploy spells only the 1st time
			{
				GameObject.Destroy(overlayUI.gameObject);
			}
			else //unit summons every time
			{
				overlayUI.Deployed();
			}
		}

		GameObject.Destroy(gameObject);
	}

	public virtual void Cancelled()
	{
		SetHighlightEntities(null);
		if (overlayUI)
		{
			overlayUI.Cancelled();
		}
		GameObject.Destroy(gameObject);
	}

	protected void SetRange(float max)
	{
		Range = max;

		if (MaxObj)
		{
			// A radius below 1 hides the ring entirely.
			if (Range < 1.0f)
			{
				MaxObj.gameObject.SetActive(false);
			}
			else
			{
				MaxObj.gameObject.SetActive(true);
				MaxObj.localScale = Vector3.one * Scale * GetScale(Range);
			}
		}
	}

	protected void SetColor(Color color)
	{
		if (MaxObj != null)
		{
			foreach (SpriteRenderer rend in MaxObj.GetComponentsInChildren<SpriteRenderer>())
			{
				rend.color = color;
			}
		}
	}

	protected void SetSprite(Sprite sprite)
	{
		if (MaxObj != null)
		{
			foreach (SpriteRenderer rend in MaxObj.GetComponentsInChildren<SpriteRenderer>())
			{
				rend.sprite = sprite;
			}
		}
	}

	private float GetScale(float radius)
	{
		// Maps a radius to the ring's scale. A radius of 2 gives 3, and a radius of 4 gives 7.
		return (radius - 0.5f) * 2.0f;
	}

	protected void SetHighlightEntities(List<TileEntity> entities)
	{
	}
}
