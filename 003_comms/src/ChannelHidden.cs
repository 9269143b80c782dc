/*
 * Shows or hides its own GameObject by whether any ChannelHider is registered for its channel in
 * ChannelHider.Hiders. Start applies the state without animation. After that, each Changed event
 * naming this channel re-applies it with an alpha fade when alphaTweenTime is positive.
 */
using UnityEngine;

public class ChannelHidden : MonoBehaviour
{
	[SerializeField]
	string channel;

	[SerializeField]
	float alphaTweenTime;

	public void SetChannel(string chan)
	{
		this.channel = chan;
	}
	void Awake()
	{
		ChannelHider.Changed += this.HandleChanged;
	}

	void OnDestroy()
	{
		ChannelHider.Changed -= this.HandleChanged;
	}

	void Start()
	{
		this.UpdateSwitch(false);
	}

	void HandleChanged (string changedChannel)
	{
		if (changedChannel == this.channel)
		{
			this.UpdateSwitch(true);
		}
	}

	void UpdateSwitch(bool animate)
	{
		// The object is active exactly when no hider holds the channel.
		this.SetSwitch(!ChannelHider.Hiders.ContainsKey(this.channel), animate);
	}

	/// <summary>
	/// Starts true, as the object is active when it starts, so an object that should be hidden at
	/// Start sees a change and is deactivated.
	/// </summary>
	bool wasActive = true;

	public void SetSwitch(bool shouldBeActive, bool animate)
	{
		if (wasActive != shouldBeActive)
		{
			wasActive = shouldBeActive;
			if (this.alphaTweenTime > 0 && animate)
			{
				// Makes sure the object has a UIWidget before its alpha is tweened.
				if (!this.gameObject.GetComponent<UIWidget>())
				{
					this.gameObject.AddComponent<UIWidget>();
				}
				if (shouldBeActive)
				{
					this.gameObject.SetActive(true);
					TweenAlpha tween = TweenAlpha.Begin(this.gameObject, this.alphaTweenTime, 1.0f);
					// Drops any deactivate-on-finish callback left by an interrupted fade-out, so
					// fading back in does not end with the object switched off.
					tween.onFinished.Clear();
				}
				else
				{
					TweenAlpha tween = TweenAlpha.Begin(this.gameObject, this.alphaTweenTime, 0.0f);
					// Deactivation waits until the fade-out completes.
					tween.SetOnFinished(delegate {gameObject.SetActive(false);});
				}
			}
			else
			{
				this.gameObject.SetActive(shouldBeActive);
			}
		}
	}
}
