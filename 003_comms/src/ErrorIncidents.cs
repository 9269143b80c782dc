/*
 * Holds at most one pending error incident: the first incident thrown is logged and kept until Pop
 * clears it, and later incidents are ignored in the meantime. Unless RestartOnError is off,
 * storing an incident also schedules an app restart.
 */
using UnityEngine;
using System;
using System.Collections;

public class ErrorIncidents
{
	public ErrorIncident Incident { get; private set; }
	public bool RestartOnError = true;

	// NOTE: Shortcut for localised error in the Config.Shared
	public void ThrowNonCritical(string localString, string buttonText = null)
	{
		var e = new ErrorIncident(ErrorCode.None, localString);
		e.FriendlyButtonText = buttonText;
		e.LogAsError = false;
		Throw(e);
	}

	public void Throw(ErrorIncident incident)
	{
		if (Incident == null && incident != null)
		{
			string logString = null;
			try
			{
				logString = incident.GetLogString();
			}
			catch (Exception ex)
			{
				logString = "Error generating error log :X " + ex;
			}

			if (incident.LogAsError)
			{
				Logger.Error(incident.ErrorCode, "Error incident: " + logString);
			}
			else
			{
				Logger.Warn("Error incident: " + logString);
			}
			
			Incident = incident;
			if (RestartOnError)
			{
				App.Instance.StartCoroutine(RestartTask());
			}
			else
			{
				Debug.LogError("RESTART APP (ignored): " + incident.GetLogString());
			}
		}
	}

	private IEnumerator RestartTask()
	{
		if(Session.Exists)
		{
			Session.Instance.StopAllCoroutines();
		}

		// Waiting for the end of the frame lets the current frame finish after the session's
		// coroutines are stopped and before Restart reloads the scene.
		yield return new WaitForEndOfFrame();
		App.Instance.Restart();
	}
	
	public ErrorIncident Pop()
	{
		ErrorIncident error = Incident;
		Incident = null;
		return error;
	}
}
