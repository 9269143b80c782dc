/*
 * Shows or hides its GameObject according to a configured requirement. Start builds a predicate
 * from the requirement id, applies the result without animation, then subscribes to user rechecks
 * so later changes fade the object in or out when AlphaTweenTime is positive. The result is
 * flipped when Inverted is set.
 */
using UnityEngine;

public class RequirementSwitchActive : MonoBehaviour
{
	public string RequirementId;
	[SerializeField]
	bool Inverted;
	[SerializeField]
	public float AlphaTweenTime;

	BasePredicate predicate;
	/// <summary>
	/// Starts true, so a first result of active changes nothing and leaves the object as it was
	/// placed in the scene.
	/// </summary>
	bool wasActive = true;
	
	void Start()
	{
		var template = Config.Shared.GetRequirementById(RequirementId);
		predicate = BasePredicate.Create(template);
		
		if (Session.HasProfile)
		{
			UpdateSwitch(false);
			if (predicate != null)
			{
				predicate.AttachUserRecheck(HandleChanged);
			}
			else
			{
				Logger.Error(Logger.Category.UI, "No predicate created for " +
				             "requirement id " + RequirementId + " on requirement " +
				             "switch " + this);
			}
		}
	}
	void OnDestroy()
	{
		if (Session.HasProfile && predicate != null)
		{
			predicate.DetachUserRecheck(HandleChanged);
		}
	}
	void HandleChanged()
	{
		UpdateSwitch(true);
	}
	
	void UpdateSwitch(bool animate)
	{
		var result = Requirements.Eval(predicate, null);
		// XOR with Inverted: Passed true and Inverted true gives false, so the object hides.
		bool shouldAppear = result.Passed ^ Inverted;
		SetSwitch(shouldAppear, animate);
	}
	
	public void SetSwitch(bool shouldBeActive, bool animate)
	{
		if (wasActive != shouldBeActive)
		{
			wasActive = shouldBeActive;
			
			if (AlphaTweenTime > 0 && animate)
			{
				if (! gameObject.GetComponent<UIWidget>()) { gameObject.AddComponent<UIWidget>();}
				if (shouldBeActive)
				{
					gameObject.SetActive(true);
					// Fade in
					var tween = TweenAlpha.Begin(gameObject, AlphaTweenTime, 1.0f);
					// Clears any deactivate callback left by an earlier fade-out, so it cannot
					// hide the object after it fades back in.
					tween.onFinished.Clear();
				}
				else
				{
					// Fade out
					var tween = TweenAlpha.Begin(gameObject, AlphaTweenTime, 0.0f);
					tween.SetOnFinished(() =>
					{
						gameObject.SetActive(false);
					});
				}
			}
			else
			{
				gameObject.SetActive(shouldBeActive);
			}
		}
	}
}
