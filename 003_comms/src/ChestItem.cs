/*
 * Drives a tappable treasure chest. Setup picks the VFX set that matches the chest's frequency and
 * lights its idle particles, a press plays a peek animation, and a quick tap runs a timed
 * coroutine that spins, opens and settles the chest. OpenStarted fires when opening begins, and
 * Opened fires when the sequence ends, or at once if the chest is inactive or has no shut clip.
 * isOpened latches after the first open, so later presses and taps do nothing.
 */
using System;
using System.Collections;
using System.Linq;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using UnityEngine;
using System.Collections.Generic;

public class ChestItem : MonoBehaviour, Symbolic
{
	private const string SHUT = "slightopen";
	private const string SPINSTART = "still";
	private const string SPINLOOP = "slightclose";
	private const string SPINEND = "spindown";
	private const string OPEN = "open";
	private const string CLOSED = "closed";

	public event Action Opened;
	public event Action OpenStarted;

	/// <summary>
	/// Per-frequency effect set; Setup matches frequency against the chest config, and
	/// numRevolutions sets how many SPINLOOP lengths the spin lasts.
	/// </summary>
	[Serializable]
	internal class ChestVFX
	{
		[SerializeField]
		internal ChestFrequency frequency;

		[SerializeField]
		internal GameObject peek;

		[SerializeField]
		internal GameObject idle;

		[SerializeField]
		internal GameObject spin;

		[SerializeField]
		internal GameObject openPrefab;

		[SerializeField]
		internal int numRevolutions = 2;
	}

	[SerializeField]
	private Animation treasureChest;

	[SerializeField]
	internal ChestVFX[] chestVfx;

	private ChestVFX activeChestVfx;

	private ClientChestTemplate clientChestConfig;

	[SerializeField]
	private float delayBeforeOpening = 0.25f;

	[SerializeField]
	private float openVfxOffset = -1f;

	/// <summary>
	/// Seconds after a press starts during which a click still counts as a tap that opens the
	/// chest.
	/// </summary>
	private float pressMinimumTime = 0.125f;

	public RewardTO Reward { get; set; }

	bool isOpened = false;

	/// <summary>
	/// Set when a press starts; OnClick compares against it so that a long hold does not open the
	/// chest.
	/// </summary>
	DateTime? tapTimeout = null;

	// Use this for initialization
	public void Start()
	{
		if (treasureChest.GetClip("idle") != null)
			treasureChest.Play("idle");
	}

	public void Setup(RewardTO reward, ClientChestTemplate chestConfig)
	{
		if (chestConfig != null)
		{
			// Falls back to the first entry when no set matches, and stays null when chestVfx is
			// empty.
			activeChestVfx = chestVfx.FirstOrDefault(vfx => vfx.frequency == chestConfig.chestFrequency) ??
				chestVfx.FirstOrDefault();
		}
		else
		{
			activeChestVfx = chestVfx.FirstOrDefault();
		}
		clientChestConfig = chestConfig;

		StopAllParticles();
		StartParticles(activeChestVfx != null ? activeChestVfx.idle : null);
	}

	public void OnPress(bool start)
	{
		if (start)
		{
			SlightOpen();
			tapTimeout = DateTime.Now.AddSeconds(pressMinimumTime);
		}
		else
		{
			SlightClose();
		}
	}

	public void OnClick()
	{
		// Opens when there was no press, or when the click comes within pressMinimumTime: a press
		// at 10.000 s and a click at 10.100 s opens, but a click at 10.200 s does not.
		if (tapTimeout == null || DateTime.Now < tapTimeout)
		{
			ForceOpen();
		}
	}

	static Vector2? GetInputPosition()
	{
		if (Input.mousePresent)
		{
			return Input.mousePosition;
		}
		if (Input.touchCount > 0)
		{
			return Input.touches.First().position;
		}
		return null;
	}

	public void SlightOpen()
	{
		if (!isOpened)
		{
			StartParticles(activeChestVfx != null ? activeChestVfx.peek : null);
			if (treasureChest.GetClip(SHUT) != null)
				treasureChest.CrossFade(SHUT);
		}
	}

	public void ForceOpen()
	{
		if (!isOpened)
		{
			if (OpenStarted != null) 
			{
				OpenStarted();
			}
			// Set before the coroutine starts so a second tap during the animation cannot start
			// another sequence.
			isOpened = true;
			StartCoroutine(ForceOpenTask());
		}
	}

	IEnumerator ForceOpenTask()
	{
		// Without a usable shut clip the whole animation is skipped and Opened fires right away.
		if (treasureChest != null && treasureChest.gameObject.activeInHierarchy && treasureChest.GetClip(SHUT) != null)
		{
			StopParticles(activeChestVfx != null ? activeChestVfx.peek : null);
			StopParticles(activeChestVfx != null ? activeChestVfx.idle : null, true);
			treasureChest.CrossFade(SHUT);
			Sound.PostEvent("chest_spin");
			var openSound = GetChestOpenSound();
			if (openSound != null)
			{
				Sound.PostEvent(openSound);
			}

			yield return new WaitForSeconds(treasureChest[SHUT].length);
			
			treasureChest.Play(SPINSTART);
			yield return new WaitForSeconds(treasureChest[SPINSTART].length);

			StartParticles(activeChestVfx != null ? activeChestVfx.spin : null);
			// Example: a SPINLOOP of 0.5 s with numRevolutions 2 waits 1 s; without a VFX set, one
			// loop is used.
			int numRevolutions = activeChestVfx != null ? activeChestVfx.numRevolutions : 1;
			treasureChest.Play(SPINLOOP);
			yield return new WaitForSeconds(treasureChest[SPINLOOP].length * numRevolutions);

			StopParticles(activeChestVfx != null ? activeChestVfx.spin : null);
			treasureChest.Play(SPINEND);
			yield return new WaitForSeconds(treasureChest[SPINEND].length);

			treasureChest.Play(OPEN);

			if (activeChestVfx != null && activeChestVfx.openPrefab != null)
			{
				var vfx = RootUI.Instance.Add(activeChestVfx.openPrefab);
				vfx.transform.position = transform.position + new Vector3(0, 0, openVfxOffset);
			}
			Sound.PostEvent("chest_open");
			// The extra delayBeforeOpening holds the open pose before the closed clip plays and
			// Opened is raised.
			yield return new WaitForSeconds(treasureChest[OPEN].length + delayBeforeOpening);

			treasureChest.Play(CLOSED);
		}

		if (Opened != null)
		{
			Opened();
		}
	}

	public void SlightClose()
	{
		if (!isOpened)
		{
			StopParticles(activeChestVfx != null ? activeChestVfx.peek : null);
			treasureChest.CrossFade(SPINLOOP);
			treasureChest.CrossFade("idle", 0.2f);
		}
	}

	void StartParticles(GameObject root)
	{
		if (root != null)
		{
			root.SetActive(true);
			var particles = root.GetComponentsInChildren<ParticleSystem>();
			foreach (var particleSystem in particles)
			{
				particleSystem.enableEmission = true;
			}
			var renderers = root.GetComponentsInChildren<Renderer>();
			foreach (var renderer in renderers)
			{
				renderer.enabled = true;
			}
		}
	}

	/// <summary>
	/// An immediate stop also deactivates the root; otherwise the root stays active with emission
	/// and renderers switched off.
	/// </summary>
	void StopParticles(GameObject root, bool immediate = false)
	{
		if (root != null)
		{
			if (immediate)
			{
				root.SetActive(false);
			}

			var particles = root.GetComponentsInChildren<ParticleSystem>();
			foreach (var particleSystem in particles)
			{
				particleSystem.enableEmission = false;
			}
			var renderers = root.GetComponentsInChildren<Renderer>();
			foreach (var renderer in renderers)
			{
				renderer.enabled = false;
			}
		}
	}

	public void StopAllParticles()
	{
		if (activeChestVfx != null)
		{
			StopParticles(activeChestVfx.peek, true);
			StopParticles(activeChestVfx.spin, true);
			StopParticles(activeChestVfx.idle, true);
		}
	}

	/// <summary>
	/// Maps frequency to a sound event; any other frequency or a missing config gives null, and
	/// then no open sound is posted.
	/// </summary>
	string GetChestOpenSound()
	{
		if (clientChestConfig != null)
		{
			switch (clientChestConfig.chestFrequency)
			{
				case ChestFrequency.Common:
					return "chestopen_common";
				case ChestFrequency.Uncommon:
					return "chestopen_rare";
				case ChestFrequency.Rare:
					return "chestopen_epic";
			}
		}
		return null;
	}
}
