/*
 * Runs a troop's technique as a temporary takeover. StartTechnique checks the template, swaps in a
 * technique navigation, turns off auto-cast and switches form. Tick then polls that navigation,
 * and once it reports complete, EndTechnique restores the saved navigation, form and auto-cast
 * state. The template comes from SetTemplate if that was called, and otherwise is read from the
 * troop's config on each call. Listeners and the world are told at both the start and the end.
 */
using System;
using com.torvinex.wolf.config;
using UnityEngine;

/// <summary>
/// A troop's special move. Starting it swaps in the navigation that carries out the technique (as
/// an entrance does), changes form if the technique asks for it, and tells the world; when that
/// navigation reports complete the old navigation and form come back.
/// </summary>
public class EntityTechnique : EntityComponent
{
	public event Action OnStartTechnique;
	public event Action OnEndTechnique;

	/// <summary>
	/// The level of the technique the player deployed the troop with; casts during the technique
	/// use that level's modifier.
	/// </summary>
	public int Level;

	private TechniqueTemplate template;
	/// <summary>
	/// Once set, the explicit template wins even when it is null, so SetTemplate(null) turns the
	/// technique off for a troop whose config has one.
	/// </summary>
	private bool templateSet;
	private TechniqueNavigation techniqueNavigation;
	private EntityNavigation prevNavigation;
	private bool couldAutoCast;
	/// <summary>
	/// Counts started techniques for the maxNumUses limit, and nothing in this class resets it.
	/// </summary>
	private int uses;

	public TechniqueTemplate GetTechniqueTemplate()
	{
		if (!templateSet && Entity != null && Entity.TemplateAsTroop != null)
		{
			return EntityConfigUtils.GetTechnique(Entity.TemplateAsTroop);
		}
		return template;
	}

	public void SetTemplate(TechniqueTemplate technique)
	{
		template = technique;
		templateSet = true;
	}

	public bool HasTechnique()
	{
		return GetTechniqueTemplate() != null;
	}

	public int GetManaCost()
	{
		TechniqueTemplate technique = GetTechniqueTemplate();
		return technique != null ? technique.techniqueCost : 0;
	}

	public bool CanTargetAllies()
	{
		TechniqueTemplate technique = GetTechniqueTemplate();
		return technique != null && technique.canTargetAllies;
	}

	public bool TechniqueIsInProgress()
	{
		return techniqueNavigation != null;
	}

	/// <summary>
	/// A technique whose navigation makes the troop untargetable also keeps damage off it.
	/// </summary>
	public bool TechniqueIsBlockingDamage()
	{
		return techniqueNavigation != null && !techniqueNavigation.IsTargetable();
	}

	public bool CanDoTechnique(int mana)
	{
		TechniqueTemplate technique = GetTechniqueTemplate();
		return technique != null
			&& !TechniqueIsInProgress()
			&& !Entity.IsRemoved
			&& !Entity.IsEnterring()
			&& (technique.maxNumUses <= 0 || uses < technique.maxNumUses)
			&& mana >= GetManaCost()
			&& World.MayDeployTechnique();
	}

	public void StartTechnique(float x, float y)
	{
		TechniqueTemplate technique = GetTechniqueTemplate();
		if (technique == null || TechniqueIsInProgress())
		{
			return;
		}

		TechniqueNavigation navigation = CreateNavigation(technique);
		if (navigation == null)
		{
			Logger.WarnCh("tileworld", "No navigation for technique " + technique.id);
			return;
		}

		// The use is counted only after a navigation exists, so a template with no matching
		// navigation class does not use up a charge.
		uses++;

		// The current navigation is saved before the technique navigation is added, so
		// EndTechnique can put it back.
		prevNavigation = Entity.Navigation;
		techniqueNavigation = navigation;
		Entity.AddComponent(navigation);
		navigation.SetTechniqueLevel(Level);

		// The troop's own auto-cast setting is kept and restored afterwards, rather than simply
		// set back to true.
		couldAutoCast = Entity.Abilities.CanAutoCast;
		Entity.Abilities.CanAutoCast = false;

		ChangeForm(technique, true);
		navigation.StartTechnique(new Vector2(x, y), technique);

		World.EntityStartedTechnique(Entity);

		if (OnStartTechnique != null)
		{
			OnStartTechnique();
		}
	}

	public override void Tick(float deltaTime)
	{
		if (techniqueNavigation != null && techniqueNavigation.IsComplete())
		{
			EndTechnique();
		}
	}

	private void EndTechnique()
	{
		TechniqueTemplate technique = GetTechniqueTemplate();
		TechniqueNavigation navigation = techniqueNavigation;
		// The field is cleared before the navigation is ended, so TechniqueIsInProgress already
		// reads false during the end steps.
		techniqueNavigation = null;

		navigation.EndTechnique();

		if (prevNavigation != null)
		{
			Entity.AddComponent(prevNavigation);
			prevNavigation.ResetNavigation();
			// The technique's target is read after EndTechnique and handed on only when the
			// template asks to keep it.
			if (technique != null && technique.keepTargetAfterTechnique && navigation.TargetEntity != null)
			{
				prevNavigation.SetTargetEntity(navigation.TargetEntity);
			}
		}
		prevNavigation = null;

		ChangeForm(technique, false);

		Entity.Abilities.CanAutoCast = couldAutoCast;
		Entity.Abilities.ResetState();

		World.EntityEndedTechnique(Entity);

		if (OnEndTechnique != null)
		{
			OnEndTechnique();
		}
	}

	private void ChangeForm(TechniqueTemplate technique, bool toAlt)
	{
		if (technique != null && technique.changeForm != null && Entity.FormChange != null)
		{
			Entity.FormChange.ChangeForm(technique.changeForm, toAlt, true, false);
		}
	}

	private static TechniqueNavigation CreateNavigation(TechniqueTemplate technique)
	{
		if (technique is TechniqueWarrior) return new EntityWarriorNavigation();
		if (technique is TechniqueGunner) return new EntityGunnerNavigation();
		if (technique is TechniqueHealer) return new EntityHealerNavigation();
		if (technique is TechniqueScout) return new EntityScoutNavigation();
		// Any other kind of template returns null, and StartTechnique then logs a warning and does
		// nothing.
		if (technique is TechniqueSpawner) return new EntitySpawnerNavigation();
		if (technique is TechniqueAir) return new EntityFighterJetNavigation();
		return null;
	}

	public override void PopulateViewComponents(GameObject go)
	{
		if (HasTechnique())
		{
			go.AddComponent<EntityTechniqueView>().SetTechnique(this);
		}
	}
}
