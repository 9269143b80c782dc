/*
 * Toggles two groups of objects, one for requirements met and one for not met, from a predicate
 * evaluated against the session's requirement context. When the predicate fails, its short message
 * is written to a label. Until SetRequirements succeeds, or after ResetRequirements, the met group
 * is shown.
 */
using System.Collections.Generic;
using UnityEngine;

public class RequirementSymbol : MonoBehaviour, Symbolic
{
	[SerializeField, SymbolInternal]
	List<GameObject> ObjectsToShowWhenRequirementsMet;
	[SerializeField, SymbolInternal]
	List<GameObject> ObjectsToShowWhenRequirementsNotMet;
	[SerializeField, SymbolInternal]
	UILabel RequirementLabel;

	private bool hasSetReqs = false;

	void Awake()
	{
		// Skips the default when SetRequirements already ran, so its result is kept if it was
		// called before Awake.
		if(!hasSetReqs)
		{
			SetActive(true);
		}
	}

	void SetAllActive(List<GameObject> objects, bool enable)
	{
		if(objects != null)
		{
			foreach (var obj in objects)
			{
				if (obj != null)
				{
					obj.SetActive(enable);
				}
			}
		}
	}
	
	public void SetRequirements(BasePredicate predicate, bool ignoreResources = true)
	{
		// With no predicate or no profile nothing changes and the previous state stays.
		if (predicate != null && Session.HasProfile)
		{
			hasSetReqs = true;
			var context = Session.Instance.RequirementContext;
			
			bool predicatePasses = false;
			if (ignoreResources)
			{
				// By default resource predicates are left out of the check.
				predicatePasses = predicate.EvaluateIgnoring<ResourcePredicate>(context);
			}
			else
			{
				predicatePasses = predicate.Evaluate(context);
			}
			
			if (!predicatePasses && RequirementLabel != null)
			{
				RequirementLabel.text = predicate.GetShortMessage(context);
			}
			
			SetActive(predicatePasses);
		}
	}

	public void ResetRequirements()
	{
		hasSetReqs = false;
		SetActive(true);
	}

	private void SetActive(bool reqMet)
	{
		SetAllActive(ObjectsToShowWhenRequirementsMet, reqMet);
		SetAllActive(ObjectsToShowWhenRequirementsNotMet, !reqMet);
	}
}
