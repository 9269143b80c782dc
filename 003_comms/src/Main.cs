/*
 * Unity entry behaviour for the first scene. Start locks rotation to landscape, destroys any
 * existing session, and waits for the expansion-file loader; on failure it logs, leaves the error
 * on screen for 15 seconds and reloads the scene. Otherwise it initialises the app and either
 * shows a queued error or picks a login route. OnGUI draws the download progress or error
 * meanwhile. The static login flag survives scene reloads, so only the first login attempt in a
 * process counts as first app load.
 */
using Holoville.HOTween;
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using com.torvinex.wolf.config;
using com.torvinex.wolf;
using comms;

public class Main : MonoBehaviour
{
    private static bool triedLogInBefore = false;

    private float obbProgress;
    private string obbError;

    IEnumerator Start()
    {
        Screen.autorotateToLandscapeLeft = true;
        Screen.autorotateToLandscapeRight = true;
        Screen.autorotateToPortrait = false;
        Screen.autorotateToPortraitUpsideDown = false;

        Screen.orientation = UnityEngine.ScreenOrientation.AutoRotation;

        // A reload after a restart or an expansion-file retry begins with no session.
        if ( Session.Exists )
        {
            Session.Instance.Destroy();
        }

		yield return StartCoroutine(ObbLoader.Load(delegate (float progress) {
			obbProgress = progress;
		}, delegate(string error) {
			obbError = error;
		}));

        if ( !String.IsNullOrEmpty( obbError ) )
        {
            LogstashLogger.Instance.SendMessageWithJBLog( "Failed to load OBB: " + obbError );
            yield return new WaitForSeconds( 15 );
            // Reloading "Main" runs this Start again, so the load is retried.
            Application.LoadLevel( "Main" );
            yield break;
        }

        App.EnsureInit();

        Transition.ReleaseAllLocks();
        RootUI.Instance.TouchControlsEnabled = true;

        // Takes at most one queued incident; if config never loaded, it is swapped for a generic
        // retry incident tied to app integrity.
        ErrorIncident errorIncident = App.Instance.Errors.Pop();
        if ( errorIncident != null )
        {
            if ( Config.Shared == null || Config.Shared.globals == null )
            {
                ErrorIncident incident = new ErrorIncident( ErrorType.UNKNOWN, "Something went wrong...\nPlease contact support if you continue to have this issue." );
                incident.FriendlyButtonText = "Retry";
                incident.ReleatedToAppIntegrity = true;
                errorIncident = incident;

            }
        }


        if ( errorIncident != null )
        {
            Transition.ReleaseAllLocks();
            errorIncident.Show();
        }
        else
        {
            Login();

        }

        yield return null;
    }
    

    private void Login()
    {
        // Routes are tried in order: developer login, mocked comms, a one-time email prompt when
        // its feature flag is on, then online play.
        if (DeviceSettings.DevLogin)
        {
            DevLoginDialog.Show();
        }
        else if (DeviceSettings.MockedComms)
        {
            Session.Instance.StartPlayingMocked();
        }

        else if (!EmailAccessDialog.EnteredBefore && GameFeatures.Instance.Features_AskEmailAccess)
        {
            // Agreeing restarts the app, which comes back through Start and logs in with the
            // email.
            EmailAccessDialog.Show(delegate() { App.Instance.Restart(); }); // hit yes? restart game, will be logged in with email
        }
        else
        {
            Session.Instance.StartPlayingOnline(EnvironmentPrefs.environment, isFirstAppLoad: !triedLogInBefore);
        }

        // Set on every route, so later Login calls in the same process pass false as first app
        // load.
        triedLogInBefore = true;
    }

	public UnityEngine.Object[] PreObbAssets;
    public Kochava Kochava;
	public static Type[] ForceImportClasses = new Type[] {
		typeof(UnityEngine.Avatar)
	};

    private void OnGUI()
    {
        // Only drawn while a download is in progress, with progress strictly between 0 and 1, or when loading failed.
        if ( ( obbProgress > 0 && obbProgress < 1 ) || !String.IsNullOrEmpty( obbError ) )
        {
            GUIStyle style = new GUIStyle( GUI.skin.label );
            style.fontSize = 26;

            GUILayout.BeginArea( new Rect( 0, 0, Screen.width, Screen.height ) );
            GUILayout.FlexibleSpace();

            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            if ( String.IsNullOrEmpty( obbError ) )
            {

                GUILayout.Label( string.Format( "Downloading missing content.. {0}%", StringUtils.Percent( obbProgress, "###" ) ), style, GUILayout.MinWidth( Screen.width * 0.5f ) );
            }
            else
            {
                GUILayout.Label( obbError );
            }

            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();

            // Drawn as a bar whose thumb size is the progress over a 0 to 1 range, with the value
            // held at 0.
            GUILayout.HorizontalScrollbar( 0, obbProgress, 0, 1f );

            GUILayout.FlexibleSpace();

            GUILayout.EndArea();
        }

    }

		
}
