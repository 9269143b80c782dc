/*
 * Helpers for debug key bindings: one sets Unity's time scale and the world view's debug tick
 * multiplier together, another returns the primary tile world's editor or null.
 */
using UnityEngine;

public class DebugKeyBindings {

	public DebugKeyBindings() {
		RegisterBindings();
	}
	
	private void RegisterBindings() {
	}

	private void SetTickRate(float value) {
		Time.timeScale = value;
		if (WorldView.Current) {
			WorldView.Current.AddTickRateMultiplier(TickRateModifier.Debug, value);
		}
	}

	private WorldEditor GetWorldEditor() {
		return TileWorld.Primary != null ? TileWorld.Primary.Editor : null;
	}

}
