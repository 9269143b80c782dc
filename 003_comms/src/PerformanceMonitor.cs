/*
 * Shows an on-screen line of FPS and memory readings while DeviceSettings.ShowPerformance is set.
 * Toggle adds the monitor component to a shared game object, or destroys the component when one
 * exists. Start attaches an FPS recorder whose update event triggers a capture on each memory
 * recorder, and OnGUI prints each recorder's current and maximum values.
 */
using System.Text;
using UnityEngine;

public class PerformanceMonitor : MonoBehaviour {
	private static PerformanceMonitor instance;
	public MemoryRecorder[] memoryRecorders = new MemoryRecorder[] {
		new HeapUsedRecorder(), new TotalReservedRecorder(), new MonoHeapUsedRecorder(), new MonoHeapSizeRecorder()
	};
	private SwitchableFpsRecorder fpsRecorder;

	public static bool Toggle () {
		if (instance) {
			Destroy(instance);
		} else {
			instance = AppUtils.GetOrCreateStaticGameObject<PerformanceMonitor>("MemoryMonitor");
		}
		return instance;
	}

	void Start() {
		fpsRecorder = NGUITools.AddMissingComponent<SwitchableFpsRecorder>(instance.gameObject);
		fpsRecorder.OnFpsUpdated += HandleFpsUpdated;
	}

	void HandleFpsUpdated (float fps)
	{
		for (int i = 0, max = memoryRecorders.Length; i < max; ++i)
		{
			var memoryRecorder = memoryRecorders[i];
			memoryRecorder.Capture();
		}
	}

	public void OnGUI() {
		if (DeviceSettings.ShowPerformance) {
			// The label area covers the bottom fifth of the screen with 10% side margins: on a
			// 1000 by 500 screen it starts at x=100, y=400 and is 800 by 100.
			GUILayout.BeginArea(new Rect(Screen.width * 0.1f, Screen.height * 0.8f, Screen.width * 0.8f, Screen.height * 0.2f));
			System.Text.StringBuilder memtext = new System.Text.StringBuilder();
			memtext.Append("FPS: " + fpsRecorder.Fps.ToString("F1"));
			for (int index = 0, max = memoryRecorders.Length; index < max; ++index)
			{
				var memoryRecorder = memoryRecorders[index];
				memtext.Append(" " + memoryRecorder.ShortKey + ":" + memoryRecorder.Current.ToString("F1") +
					"(" + memoryRecorder.Max.ToString("F1") + ")");
			}
			GUILayout.Label(memtext.ToString());
			GUILayout.Label("Device class: " + LODUtils.ToString(WolfDevice.GeneralLOD));
			GUILayout.EndArea();
		}
	}
}
