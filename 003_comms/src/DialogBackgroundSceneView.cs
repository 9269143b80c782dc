/*
 * Generic singleton base for a 3D scene shown behind a dialog; ConcreteView is the subclass whose
 * component is held in Instance. Ensure instantiates the prefab only when no live instance exists.
 * Awake ties the scene to a dialog through a DialogSceneHandle, so closing that dialog destroys
 * the scene. Enabling the scene hides the UI background. Destroying the registered instance shows
 * the UI background again and unloads unused assets.
 */
using System;
using UnityEngine;

public class DialogBackgroundSceneView<ConcreteView> : MonoBehaviour where ConcreteView : DialogBackgroundSceneView<ConcreteView>
{
	private const float CAMERA_TWEEN_DURATION = 0.5f;

	public static ConcreteView Instance { get; private set; }

	[NonSerialized]
	public SABaseDialog BackgroundForDialog;

	/// <summary>
	/// Does nothing while a live Instance exists or when the asset is null. If the load yields no
	/// GameObject, Instance stays unset.
	/// </summary>
	public static void Ensure(com.torvinex.wolf.config.UnityAsset unityAsset)
	{
		if (!Instance && unityAsset != null)
		{
			GameObject prefab = ResourceLoader.Instance.Load(unityAsset) as GameObject;
			if (prefab != null)
			{
				Instance = (UnityEngine.Object.Instantiate(prefab) as GameObject).GetComponent<ConcreteView>();
			}
		}
	}

	protected virtual void Awake()
	{
		WorldDisabler.Attach(transform);

		// If no dialog was assigned, the scene attaches to whichever dialog is current when it
		// wakes.
		if (BackgroundForDialog == null)
		{
			BackgroundForDialog = RootUI.Instance.GetCurrentDialog();
		}

		if (BackgroundForDialog)
		{
			BackgroundForDialog.gameObject.AddComponent<DialogSceneHandle>().Setup(gameObject, BackgroundForDialog);
		}
	}

	private void OnEnable()
	{
		RootUI.Instance.SetBackgroundVisible(false);
	}

	private void OnDestroy()
	{
		// Only the registered instance restores the UI background, so destroying a stray copy
		// leaves the UI background state alone.
		if (Instance == this)
		{
			Instance = null;
			if (RootUI.HasInstance()) RootUI.Instance.SetBackgroundVisible(true);
			Resources.UnloadUnusedAssets();
		}
	}

	public void DestroyInstance()
	{
		if (Instance != null)
		{
			// OnDestroy clears Instance and restores the UI background.
			Destroy(Instance.gameObject);
		}
	}


	// ==============================================================================
	// ================== INNER CLASSES =============================================
	// ==============================================================================

	public class CameraKeyframe
	{
		public Quaternion rotation;
		public Vector3 position;
		public float fov;

		/// <summary>
		/// Records local rotation but world position, then switches the source camera off so it no
		/// longer renders on its own.
		/// </summary>
		public void Capture(Camera source)
		{
			rotation = source.transform.localRotation;
			position = source.transform.position;
			fov = source.fieldOfView;
			source.gameObject.SetActive(false);
		}

		public void SetOn(Camera source, bool animate)
		{
			// When animate is true, three 0.5 second ease-in-out tweens run on the camera.
			// Otherwise the stored values are applied at once.
			if (animate)
			{
				TweenRotationQuat rot = TweenRotationQuat.Begin(source.gameObject, 0.5f, rotation);
				rot.method = UITweener.Method.EaseInOut;

				TweenPosition pos = TweenPosition.Begin(source.gameObject, 0.5f, position, true);
				pos.method = UITweener.Method.EaseInOut;

				TweenFOV zoom = TweenFOV.Begin(source.gameObject, 0.5f, fov);
				zoom.method = UITweener.Method.EaseInOut;
			}
			else
			{
				source.transform.localRotation = rotation;
				source.transform.position = position;
				source.fieldOfView = fov;
			}
		}
	}
}
