/*
 * Shows a beam visual for a cast ability: it loads and spawns a beam asset, aims it from the
 * caster's projectile-spawn node (or a computed spawn point) to the target, and hides it after the
 * template's persist time. HandleAbilityCasted either restarts the existing beam when the same
 * ability is cast again, or destroys the old beam and spawns a new one. The owner must call Update
 * every frame; it re-aims the beam and counts down killCountdown. The cast data, ability, world
 * and tracked node fields set by a cast are what UpdateBeamPosition reads on later frames.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using com.torvinex.wolf.config;

public class AbilityViewBeam
{
	CastData castData;
	AbilityTemplate ability;
	TorviNexBeamEffect beam;
	/// <summary>
	/// Seconds left before the beam is hidden. Update keeps re-aiming the beam while this is zero
	/// or above.
	/// </summary>
	float killCountdown;
	TileWorld theWorld;

	/// <summary>
	/// When set, the beam starts from this node's live position rather than a computed spawn point.
	/// It is only overwritten when a new node is found.
	/// </summary>
	GameObject trackedVfxNode;

	public void HandleAbilityCasted(BeamTemplate beamTemplate, CastData cast, AbilityTemplate abilityTemplate, TileWorld world)
	{
		castData = cast;
		theWorld = world;

		if( beamTemplate != null )
		{	
			// A repeat cast of the same ability keeps the existing beam object and only restarts
			// its timer and shows it again. Update re-aims it on the next frame.
			if( this.ability == abilityTemplate )
			{
				//just beam, need to reset the beam
				this.killCountdown = beamTemplate.persistTime;

				if( this.beam != null )
				{
					this.beam.gameObject.SetActive(true);
				}
			}
			else
			{
				//new beam, kill the old one if we exist
				if( this.beam != null )
				{
					// A different ability replaces the beam, so the previous object is destroyed
					// before the new one is spawned.
					UnityEngine.Object.Destroy(beam.gameObject);
					beam = null;
				}

				if( beamTemplate.beamAsset != null )
				{
					UnityEngine.GameObject template = ResourceLoader.Instance.Load(beamTemplate.beamAsset) as UnityEngine.GameObject;
					if( template != null )
					{
						//spawn the beam
						UnityEngine.GameObject beamGameobject = UnityEngine.Object.Instantiate(template) as UnityEngine.GameObject;

						if( beamGameobject != null )
						{
							beamGameobject.transform.position = Vector3.zero;
							beamGameobject.transform.rotation = UnityEngine.Quaternion.Euler(Vector3.zero);
							beam = beamGameobject.GetComponentInChildren<TorviNexBeamEffect>();
							// A prefab with no TorviNexBeamEffect is destroyed and beam stays
							// null, so the setup below is skipped.
							if( beam == null )
							{
								//cleanup and leave
								UnityEngine.Object.Destroy(beamGameobject);
							}

							//try and get a fx_node

							ICollection<GameObject> vfxNodes = null;

							VFXNodeHolder vfxHolder = null;

							if( cast != null && cast.Producer != null && WorldView.Current != null )
							{
								EntityView producerView = WorldView.Current.FindView(cast.Producer);
								if( producerView != null )
								{
									TroopViewComponent viewcomp = producerView.FindViewComponent<TroopViewComponent>();
									if( viewcomp != null && viewcomp.activeSubView != null )
									{	
										vfxHolder = viewcomp.activeSubView.VFXNodeHolder;
									}
								}
							}

							if( vfxHolder != null )
							{
								vfxNodes = vfxHolder.FxNodes;
							}

							if( vfxNodes != null )
							{
								// Takes the first ProjectileSpawn node (index 0) on the producer's
								// active sub-view.
								GameObject fxNode = VFXUtils.GetNodeOfType(vfxNodes, VFXNodeType.ProjectileSpawn, 0);
								if( fxNode != null )
								{
									trackedVfxNode = fxNode;
								}
							}

						}
					}

					// Runs only when a beam component was found. The beam is aimed straight away
					// so it is not left at the origin it was spawned at.
					if( beam != null )
					{
						//valid beam, setup!
						this.killCountdown = beamTemplate.persistTime;
						this.UpdateBeamPosition();
					}
				}

			}

			// Recorded even if spawning failed, so a repeat of this ability takes the reset
			// branch, which has nothing to show while beam is null.
			this.ability = abilityTemplate;
		}
		else
		{
			//no beam, if we exist, just kill us off
			if( this.beam != null )
			{
				this.beam.gameObject.SetActive(false);
			}
		}
	}

	private void UpdateBeamPosition()
	{
		if( beam != null && this.castData != null && ability != null && theWorld != null )
		{

			if( trackedVfxNode != null )
			{
				this.beam.SetStartPos(trackedVfxNode.transform.position);
			}
			else
			{
				Vector3 fireVector = TileViewUtils.ModelToView(AbilityCaster.GenerateSpawnPosition(this.castData, ability, theWorld, false));
				// The height is replaced by the ability's projectile height plus the producer's
				// flight height, for example 1.5 + 2 = 3.5.
				fireVector.y = this.ability.projectileHeight + this.castData.Producer.Position.FlightHeight;
				this.beam.SetStartPos(fireVector);
			}

			// Uses the raw target position when there is no target entity. With a target, it uses
			// the entity's center converted to view space, raised by the template's
			// projectileTargetHeight.
			Vector3 targetPosVector = this.castData.TargetPosition;
			if( this.castData.Target != null )
			{
				targetPosVector = TileViewUtils.ModelToView(this.castData.Target.CenterPosition);
				if( this.castData.Target.Template != null )
				{
					targetPosVector.y += this.castData.Target.Template.projectileTargetHeight;
				}
			}

			this.beam.SetEndPos(targetPosVector);
		}
	}

	public void HandleAbilityCancelled(BeamTemplate beamTemplate)
	{
		if( this.beam != null )
		{
			this.beam.gameObject.SetActive(false);
		}
	}

	public void Update()
	{
		// With persistTime 2 at 30 frames per second, the beam is hidden after about 60 frames.
		if( this.killCountdown >= 0.0f )
		{
			this.UpdateBeamPosition();

			this.killCountdown -= Time.deltaTime;
			
			if( this.killCountdown <= 0.0f )
			{
				if( this.beam != null )
				{
					this.beam.gameObject.SetActive(false);
				}
			}
		}
	}

	public void DestroyBeam()
	{
		if( this.beam != null )
		{
			GameObject.Destroy(this.beam.gameObject);
		}
	}
}
