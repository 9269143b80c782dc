/*
 * On start, the camera's field of view is set from the first serialized entry whose aspect ratio
 * lies within 0.01 of the screen's width-to-height ratio; with no match it stays unchanged.
 */
using System;
using UnityEngine;

[RequireComponent (typeof (Camera))]
public class CameraAutoModifier : MonoBehaviour {

	[Serializable]
	private class Settings {
		public float AspectRatio;
		public float FieldOfView;
	}
	
	[SerializeField]
	private Settings[] modifiersByAspectRatio;
	
	private void Start() {
		float ratio = (float)Screen.width / (float)Screen.height;
		
		Settings settings = Array.Find(modifiersByAspectRatio, a => Approximately(a.AspectRatio, ratio));
		if(settings != null) {
			GetComponent<Camera>().fieldOfView = settings.FieldOfView;
		}
	}
	
	private static bool Approximately(float a, float b) {
		return Mathf.Abs(a - b) <= 0.01f;
	}
}
