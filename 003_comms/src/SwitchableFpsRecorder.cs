using UnityEngine;
using System;

/// <summary>
/// An FPS recorder that can be reset by bypass Start() / OnEnable() / OnDisable()
/// </summary>
public class SwitchableFpsRecorder : MonoBehaviour
{
	/// <summary>
	/// Delegate that fires when a new FPS value is captured, value is
	/// the new fps value.
	/// This is useful when debug fps information need to be displayed.
	/// Avoid to expose any public field to share FPS information since it would
	/// create inter-dependencies.
	/// </summary>
	public Action<float> OnFpsUpdated;

    /// <summary>
    /// Records the fps per n seconds.
    /// </summary>
    /// <value>The fps, lets you change in editor.</value>
    public float Period = 1.0f;

    /// <summary>
    /// Real time is used so the rate is unaffected by Time.timeScale.
    /// </summary>
    float start;
    int frames;

    /// <summary>
    /// Gets the fps.
    /// Runtime updated/last updated value, no need to perform any computation as it's already done.
    /// </summary>
    /// <value>The fps.</value>
    public float Fps
    {
        get;
        private set;
    }

    /// <summary>
    /// Raises the enable event.
    /// </summary>
    void Start()
    {
        Reset();
    }

    /// <summary>
    /// Raises the OnEnable event.
    /// </summary>
    void OnEnable()
    {
        // OnEnable precedes Start on first activation, so Reset runs twice then; harmless, and
        // re-enabling restarts the window so disabled time is not averaged in.
        Reset();
    }

    /// <summary>
    /// Raises the OnDisable event.
    /// </summary>
    void OnDisable()
    {

    }

    /// <summary>
    /// Resets the recorder
    /// </summary>
    void Reset()
    {
        // The last time the FPS value was refreshed
        start = Time.realtimeSinceStartup;
        // Frames rendered this FPS refresh
        frames = 0;
    }


    /// <summary>
    /// Raises the update event.
    /// </summary>
    void Update()
    {
        float realtimeSinceStartup = Time.realtimeSinceStartup;
        // We essentially discarded the first frame, will avoid tracking
        // pause/load frame ration jump in fps (which would generate a weird
        // number).
        frames++;
        // A window closes on the first frame at or past Period seconds, so the measured span is
        // slightly over Period; e.g. 61 frames over 1.02 s gives about 59.8 fps.
        if (realtimeSinceStartup >= start + Period)
        {
            // The denominator is at least Period, so with a positive Period this never divides by
            // zero.
            Fps = frames / (realtimeSinceStartup - start);

            if(OnFpsUpdated != null)
            {
            	OnFpsUpdated(Fps);
            }

            // Starts the next window from this frame's time, dropping any overshoot rather than
            // carrying it over.
            Reset();
        }
    }
}
