using System;
using UnityEngine;
using com.torvinex.wolf.config;

/// <summary>
/// Binds a tile entity to a model and its view components, and handles their init, kill, removal
/// and release for pooled or plain objects.
/// </summary>
public class EntityView : MonoBehaviour
{
	GameObject cachedGameObject;
	Model model;
	ViewComponent[] viewComponents;
	PooledObject pooledObject;

	bool initialisationPending = false;

	/// <summary>
	/// The tile entity associated with this view.
	/// </summary>
	public TileEntity Entity { get; private set; }

	void Awake()
	{
		cachedGameObject = this.gameObject;
		pooledObject = this.GetComponent<PooledObject>();
		if (pooledObject != null)
		{
			pooledObject.OnReleased += PooledObject_OnReleased;
		}

		if (WorldView.Current != null)
		{
			WorldView.Current.AddEntityVew(this);
		}
	}
	
	public void SetEntity(TileEntity entity)
	{
		Entity = entity;

		cachedGameObject.SetActive(true);
		
		if (Entity != null && WorldView.Current != null)
		{
			// An entity removed before binding is released at once without building a model.
			if (Entity.IsRemoved)
			{
				if (pooledObject != null)
				{
					pooledObject.Release();
				}
				else
				{
					Destroy(gameObject);
				}
				return;
			}
			Entity.Removed += HandleRemoved;

			// Create a model for this entity view
			if (Entity.Template.prefab != null && EntityModelFactory.Instance != null)
			{
				// Do this async, if we can.
				// Cache the 3D model if needed
				if (GameFeatures.Instance.Battle_ProjectilePooling && Entity.Template is ProjectileTemplate)
				{
					ProjectileModelFactory.PooledProjectile pooledProjectile = ProjectileModelFactory.Instance.Get((ProjectileTemplate)Entity.Template,
						delegate(GameObject instance) {
							this.PopulateModel(instance.GetComponent<Model>());
						});
					model = pooledProjectile.Model;
					viewComponents = pooledProjectile.ViewComponents;
				}
				else
				{
					model = EntityModelFactory.Instance.GetModelForEntity(Entity);
					if (model)
					{
						this.PopulateModel (this.model);
					}
				}
			}

			// Without a model the components are attached to this object instead.
			if(model == null) {
				Entity.PopulateViewComponents(this.gameObject);
				viewComponents = this.gameObject.GetComponents<ViewComponent>();
			}

			// Initialise all of the components
			for(int i = 0, len = viewComponents.Length; i < len; i++)
			{
				ViewComponent viewComponent = viewComponents[i];
				viewComponent.Entity = Entity;
				viewComponent.OnInit();
			}
			
			// Hook to the model getting killed, so we can trigger completion actions
			Entity.Status.Killed += OnKilled;

			if (model != null)
			{
				model.gameObject.SetActive(true);
			}
		}
	}

	private void PopulateModel(Model model)
	{
		if(model.transform.parent == null)
		{
			model.transform.parent = WorldView.Current.EntitiesHolder;
		}
		
		model.transform.position = Entity.ViewPosition;
		Entity.PopulateViewComponents(model.gameObject);
		viewComponents = model.GetComponents<ViewComponent>();
	}
	
	void HandleRemoved (TileEntity obj)
	{
		if(viewComponents != null)
		{
			// The view is released only when every component agrees to removal.
			bool removeView = Array.TrueForAll<ViewComponent>(viewComponents, (ViewComponent a) => a.Removable);
			
			if(removeView)
			{
				if(pooledObject != null)
				{
					pooledObject.Release();
				}
				else
				{
					Destroy(gameObject);
				}
			}
		}
	}

	void OnKilled(EntityStatus Status)
	{
		// Plays the template sound with a "_death" suffix.
		Sound.PostPrefixed(Entity.Template.soundKey, "_death");

		if(viewComponents != null)
		{
			foreach (var viewComponent in viewComponents)
			{
				if(viewComponent != null)
				{
					viewComponent.OnKilled();
				}
			}
		}
	}

	void OnDestroy()
	{
		Cleanup();
	}

	/// <summary>
	/// Pooled views are not destroyed on release, so cleanup also runs here.
	/// </summary>
	void PooledObject_OnReleased (PooledObject obj)
	{
		Cleanup();
	}
	
	void Cleanup ()
	{
		// Remove the pointer back to us, so the UI doesn't get confused after we're released
		if (WorldView.Current != null)
		{
			WorldView.Current.RemoveEntityView(this);
		}
		
		if(viewComponents != null)
		{
			foreach(var viewComponent in viewComponents)
			{
				if(viewComponent != null)
				{
					viewComponent.OnRelease();
				}
			}
		}

		if(Entity != null)
		{
			Entity.Removed -= HandleRemoved;
			Entity.Status.Killed -= OnKilled;
		}

		if(model != null)
			this.model.Release();
		model = null;
		viewComponents = null;
	}

	/// <summary>
	/// Accesses the GameObject associated with this entity view's model. If no model exists (e.g. for a puddle), this 
	/// method will return the GameObject this component is attached to.
	/// </summary>
	public GameObject ModelGameObject
	{
		get { return model ? model.gameObject : this.gameObject; }
	}

	/// <summary>
	/// Find a view component of the specified type attached to this view entity.
	/// </summary>
	public T FindViewComponent<T>() where T: ViewComponent
	{
		if (this.viewComponents != null)
		{
			for (int i = 0; i < viewComponents.Length; i++)
			{
				T component = this.viewComponents[i] as T;
				if (component != null)
				{
					return component;
				}
			}
		}
		return default(T);
	}
}
