/*
 * Abstract overlay that follows a map node's transform; subclasses fill it in through Populate.
 * SetView binds the node view and must run before any click is handled. Otherwise the first Update
 * destroys the overlay, because the view is missing.
 */
using com.torvinex.wolf;


using UnityEngine;

public abstract class MapNodeOverlayUI : TransformTrackingUI {


	[SerializeField]
	protected UILabel nameLabel;

	[SerializeField]
	protected UILabel subtitleLabel;

	[SerializeField]
	protected Collider clickCollider;

	protected BaseMapNodeView NodeView;

	protected abstract void Populate();

	protected virtual void Awake() {
		if (this.clickCollider != null) {
			this.clickCollider.MakeUIPassthrough();
			// Clicks are ignored while the UI blocks touch; otherwise the bound node view handles
			// them.
			UIEventListener.Get(this.clickCollider.gameObject).onClick = delegate(GameObject a) {
				if ( !RootUI.IsTouchBlockedByUI(true)) {
					this.OnColliderClicked();
				}
			};
		}
	}
	
	protected virtual void OnColliderClicked() {
		if (this.NodeView) {
			this.NodeView.OnOverlayClicked();
		}
	}

	protected virtual void Update() {
		if (!this.NodeView) {
			Destroy(this.gameObject);
		} 
	}


	public virtual void SetView(BaseMapNodeView view) {
		this.Track(view.transform);
		this.NodeView = view;
		this.Populate();
	}

	public void Repopulate() {
		this.Populate();
	}

}
