/*
 * Freezes and blurs the world behind dialogs. When RootUI reports that its first dialog has
 * opened, each camera given to SetCameras renders once, in depth order, into the overlay's texture
 * and is then disabled. The blur overlay fades that image in, and the current world is flagged as
 * paused. When the last dialog closes or the component is disabled, the cameras are enabled again
 * and the pause flag is cleared. Until SetCameras is called, both dialog handlers return at once.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CameraBackgroundUIBlur : MonoBehaviour {

	private List<Camera> cameras;
	private BackgroundUIBlur uiBackgroundBlur;

	private bool camerasDisabled;

	public void SetCameras(List<Camera> cameras) {
		this.cameras = cameras;
		// The caller's list is sorted in place by ascending depth, so higher-depth cameras draw
		// over lower ones in the shared texture.
		cameras.Sort((c1, c2) => (int)(c1.depth - c2.depth));
	}
	
	private void OnEnable() {
		RootUI root = RootUI.Instance;
		root.FirstDialogOpened += HandleFirstDialogOpened;
		root.LastDialogClosed += HandleLastDialogClosed;
		// A view enabled under an open dialog (a battle's intro) freezes as under one opened later.
		if(root.HasDialog) {
			HandleFirstDialogOpened();
		}
	}
	
	private void OnDisable() {
		if(RootUI.Exists) {
			RootUI.Instance.FirstDialogOpened -= HandleFirstDialogOpened;
			RootUI.Instance.LastDialogClosed -= HandleLastDialogClosed;
		}
		
		if(uiBackgroundBlur) {
			uiBackgroundBlur.BlurOutImmediate();
		}
		
		ReenableCameras();
	}
	
	private void OnDestroy() {
		if(uiBackgroundBlur) {
			Destroy(uiBackgroundBlur.gameObject);
			uiBackgroundBlur = null;
		}
	}
	
	private void HandleFirstDialogOpened() {
		if(cameras == null)
			return;
		
		if(uiBackgroundBlur == null) {
			// The overlay is created lazily under the UI root and kept until OnDestroy.
			uiBackgroundBlur = NGUITools.AddChild<BackgroundUIBlur>(RootUI.Instance.gameObject);
		}

		RenderTexture renderSource = uiBackgroundBlur.GetOrCreateRenderSource();

		// The previously active render texture is put back after the renders.
		var oldActiveTex = RenderTexture.active;
		RenderTexture.active = renderSource;
		renderSource.DiscardContents(); // Priming the texture for MRT color not attaching bug http://forum.unity3d.com/threads/186714-TRUE-FIX-Multiple-render-textures-together-with-same-depth-buffer
		
		// Render all cameras to the render source
		for(int i = 0; i < cameras.Count; i++) {
			Camera cam = cameras[i];
			
			cam.targetTexture = renderSource;
			cam.Render();
			// Each camera is disabled right after its single render, so the frozen image on the
			// overlay replaces live rendering.
			cam.enabled = false;
			cam.targetTexture = null;
		}

		// This flag lets ReenableCameras skip the loop when nothing was disabled.
		camerasDisabled = true;
		RenderTexture.active = oldActiveTex;
		
		uiBackgroundBlur.BlurIn(renderSource);
		
		if(WorldView.Current != null && WorldView.Current.World != null) {
			WorldView.Current.World.PausedForDialog = true;
		}
	}
	
	private void ReenableCameras() {
		if(camerasDisabled) {
			foreach(Camera cam in cameras) {
				cam.enabled = true;
			}

			camerasDisabled = false;
		}
		
		// The pause flag is cleared even when no cameras had been disabled.
		if(WorldView.Current != null && WorldView.Current.World != null) {
			WorldView.Current.World.PausedForDialog = false;
		}
	}
	
	private void HandleLastDialogClosed() {
		if(cameras == null)
			return;
		
		ReenableCameras();
		
		if(uiBackgroundBlur) {
			uiBackgroundBlur.BlurOut();
		}
	}
}
