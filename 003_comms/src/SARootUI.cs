using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Generic RootUI. Adaptable to similar games.
/// </summary>
[RequireComponent(typeof(UIRoot))]
public class SARootUI : MonoBehaviour
{
    // Both queued dialogs and currentDialog were to help multiple dialogs from opening at the same time
    protected List<SABaseDialog> queuedDialogs = new List<SABaseDialog>();
    public UICamera Camera;
    protected SABaseDialog currentDialog;
    protected GameObject HudsHolder;

    public static string LogChannel = "UI";

    public event Action FirstDialogOpened;
    public event Action<SABaseDialog> DialogOpened;
    public event Action DialogClosed;
    public event Action LastDialogClosed;

    public UIRoot NguiRoot { get; private set; }
    public bool HasDialog { get; protected set; }

    protected bool persistBetweenScenes { get; private set; }

    protected virtual void Awake()
    {
        NguiRoot = GetComponent<UIRoot>();

        // Every dialog and HUD element is parented under this holder, so scene-load cleanup only
        // has to walk its children.
        HudsHolder = NGUITools.AddChild(gameObject);
        HudsHolder.name = "HUD";
    }

    public virtual void PersistBetweenScenes()
    {
        persistBetweenScenes = true;

        DontDestroyOnLoad(gameObject);
    }

    public bool HasBlockingDialog()
    {
        return (currentDialog != null && currentDialog.IsBlocking) ||
        queuedDialogs.Any(d => d != null && d.IsBlocking);
    }

    private int _height;
    private int _screenHeight;

    /// <summary>
    /// Height of the canvas in pixels.
    /// </summary>
    public int Height
    {
        get
        {
            // The value is cached and re-read from NGUI only when it has not been set yet (zero)
            // or Screen.height has changed.
            if (_height <= 0 || _screenHeight != Screen.height)
            {
                _screenHeight = Screen.height;
                _height = NguiRoot.activeHeight;
            }

            return _height;
        }
    }

    private int _width;
    private int _screenWidth;

    /// <summary>
    /// Width of the main canvas in pixels
    /// </summary>
    public int Width
    {
        get
        {
            if (_width <= 0 || _screenWidth != Screen.width)
            {
                _screenWidth = Screen.width;
                // Keeps the screen aspect ratio in UI units. Multiplying before the integer
                // division keeps precision: height 768 on a 1920x1080 screen gives 768*1920/1080 =
                // 1365.
                _width = Height * Screen.width / Screen.height;    
            }

            return _width;
        }
    }

    /// <summary>
    /// Destroys all UI objects that weren't marked for peristance when a new scene is loaded
    /// Note: This should not even be called unless the canvas is intended to persist if at a later date
    /// PersistBetweenScenes is also called.
    /// </summary>
    /// <param name="level"></param>
    protected virtual void OnLevelWasLoaded(int level)
    {
        // A root that does not persist is destroyed with the old scene, so only a persisted root
        // needs its non-persisted children removed.
        if(persistBetweenScenes)
        {
            Logger.LogCh(LogChannel, "Scene was loaded, removing all UI elements.");  

            RemoveElementsForSceneLoad();
        }
    }

    /// <summary>
    /// Destroys all UI elements that have elements that don't have SAUISceneLoadPersisted component className attachted
    /// </summary>
    protected virtual void RemoveElementsForSceneLoad()
    {
        // destroy current dialog
        if (currentDialog && currentDialog.GetComponent<SAUISceneLoadPersisted>() == null)
        {
            // Destroy is deferred until the end of the frame. currentDialog then compares equal to
            // null, and LateUpdate clears it and promotes the next dialog.
            Destroy(currentDialog.gameObject);
        }

        // destroy queued dialogs
        for (int i = queuedDialogs.Count - 1; i >= 0; --i)
        {
            // Destroyed entries stay in the queue. PromoteQueuedDialog drops them because they
            // fail its liveness test.
            SABaseDialog dialog = queuedDialogs[i];
            if (dialog && dialog.GetComponent<SAUISceneLoadPersisted>() == null)
            {
                Destroy(dialog.gameObject);
            }
        }

        // destroy normal children
        Transform t = HudsHolder.transform;
        int childCount = t.childCount;
        for (int i = childCount - 1; i >= 0; --i)
        {
            Transform child = t.GetChild(i);

            if (child && child.GetComponent<SAUISceneLoadPersisted>() == null)
            {
                Destroy(child.gameObject);
            }
        }
    }

    protected virtual void LateUpdate()
    {
        // HACK: Probably there are cleaners ways to do this.
        // Issue here is that if a dialog closed itself then we get left in a state in which HasDialog == true and currentDialog == null
        if (HasDialog)
        {
            // A destroyed dialog compares equal to null in Unity, so this catches dialogs that
            // were destroyed as well as those that closed themselves.
            if (currentDialog == null || currentDialog.IsClosed)
            {
                currentDialog = null;

                if (DialogClosed != null)
                {
                    // DialogClosed fires once for each dialog that leaves the top, before the next
                    // one is promoted.
                    DialogClosed();
                }

                PromoteQueuedDialog();

                // LastDialogClosed fires only when no live dialog was left in the queue.
                if (currentDialog == null)
                {
                    HasDialog = false;
                    OnLastDialogQueueClosed();
                }
            }
        }
    }

    protected virtual void OnFirstDialogQueue()
    {
        if(FirstDialogOpened != null)
        {
            FirstDialogOpened();
        }
    }

    protected virtual void OnLastDialogQueueClosed()
    {
        if(LastDialogClosed != null)
        {
            LastDialogClosed();
        }
    }

    public virtual GameObject Add(UnityEngine.Object prefab)
    {
        return NGUITools.AddChild(HudsHolder, (GameObject) prefab);
    }

    public virtual GameObject AddDialog(UnityEngine.Object prefab)
    {
        if (currentDialog == null)
        {
            // This is checked before instantiation, so FirstDialogOpened precedes the new dialog's
            // DialogShown and DialogOpened.
            OnFirstDialogQueue();
        }

        var go = Add(prefab);

        if (go)
        {
            HasDialog = true;
            // The queue works as a stack. The dialog being covered is pushed here, and the most
            // recently covered one is promoted first.
            MoveCurrentDialogToQueue();

            currentDialog = go.GetComponent<SABaseDialog>();

            if (currentDialog == null)
            {
                // Adding the base component keeps the stack tracking working for a prefab that
                // lacks it.
                Logger.WarnCh(LogChannel, "Dialog does not have SABaseDialog component. It will work, but better to have that component or extend from it.");
                { currentDialog = go.AddComponent<SABaseDialog>(); }
            }

            currentDialog.DialogShown();
            if (DialogOpened != null)
            {
                DialogOpened(currentDialog);
            }

            return go;
        }

        return null;
    }

    protected virtual void MoveCurrentDialogToQueue()
    {
        if (currentDialog)
        {
            queuedDialogs.Add(currentDialog);
            currentDialog.MovedToDialogQueue();
        }
    }

    protected virtual void PromoteQueuedDialog()
    {
        if (queuedDialogs.Count > 0)
        {
            int last = queuedDialogs.Count - 1;

            SABaseDialog v = queuedDialogs[last];
            queuedDialogs.RemoveAt(last);

            // Closed or destroyed entries are discarded. The recursion keeps popping until a live
            // dialog is found or the queue is empty.
            if (v && !v.IsClosed)
            {
                currentDialog = v;
                v.MovedDialogToTop();
            }
            else
            {
                PromoteQueuedDialog();
            }
        }
    }

    public virtual void CloseAllDialogs()
    {
        if (currentDialog && !currentDialog.IsClosed)
        {
            // currentDialog is not cleared here. LateUpdate sees IsClosed, fires DialogClosed and
            // then LastDialogClosed, because the queue has been emptied below.
            currentDialog.Close();
        }

        while (queuedDialogs.Count > 0)
        {
            int i = queuedDialogs.Count - 1;

            var d = queuedDialogs[i];
            queuedDialogs.RemoveAt(i);

            if (d && !d.IsClosed)
            {
                d.Close();
            }
        }
    }

    public void DestroyAllInactiveDialogs() {
        // Passing true includes inactive dialogs. currentDialog is left as it is, and LateUpdate
        // handles it if it is destroyed.
        SABaseDialog[] dialogsInScene = GetComponentsInChildren<SABaseDialog>(true);
        foreach (SABaseDialog dialogInScene in dialogsInScene) {
            if (dialogInScene != null && !dialogInScene.gameObject.activeInHierarchy) {
                queuedDialogs.Remove(dialogInScene);
                Destroy(dialogInScene.gameObject);
            }
        }
    }

    public bool TouchControlsEnabled
    {
        get
        {
            return Camera.enabled;
        }

        set
        {
            Camera.enabled = value;
        }
    }

    /// <summary>
    /// By default RootUI will disable the Camera when we switch to Sandbox mode.  This method is used to enable the camera when entering auto bike testing mode, so that touch controls are registered.
    /// </summary>
	/// <param name="visible"></param>
    public void SetDebugVisible(bool visible)
    {
        Camera.enabled = visible;
        // Disables both NGUI input and rendering. TouchControlsEnabled toggles only the UICamera
        // input.
        Camera.GetComponent<Camera>().enabled = visible;
    }

    /// <summary>
    /// Maps swipe position to NGUI coordinates. NGUI coordinates vary depending on the
    /// resolution.
    /// </summary>
    /// <returns>The swipe to ui position.</returns>
    /// <param name="screenPos">Screen position.</param>
    public Vector3 ScreenPositionToUIPosition(Vector3 screenPos)
    {
        // Example: with Height 768 and Screen.height 1536 the factor is 0.5, so screen (1000, 400)
        // becomes (500, 200).
        return screenPos * (float) Height / (float)Screen.height;
    }

    public Vector3 ScaleWorldToUI(Vector3 worldPos)
    {
        // HACK: By default we scale down by 0.01x
        return worldPos/transform.localScale.x;
    }

    /// <summary>
    /// Changes a 2D cartesian position to a world position (x, y, z)
    /// </summary>
    /// <returns>(0, 0) is center of Screen. (-1,-1) would be bottom-left, (1, 1) would be top-right.</returns>
    /// <param name="screenPos"> </param>
    public Vector3 ScreenToUIWorldPosition(Vector3 screenPos)
    {
        Vector3 pos = Camera.GetComponent<Camera>().ScreenToWorldPoint(screenPos);
        // The point is placed on the UI root's plane instead of the camera's near plane.
        pos.z = transform.position.z;
        return pos;
    }

    /// <summary>
    /// Returns true if current touch is hitting UI
    /// </summary>
    /// <param name="ignorePassThrough">
    /// If ignorePassThrough is true then a hover will not be found on
    /// a SAUITouchHitPassThrough so just the actual presence of a UI element is checked.
    /// </param>
    public static bool IsTouchHittingUI(bool ignorePassThrough = false)
    {
        // When ignorePassThrough is true, a hit whose hovered object carries
        // SAUITouchHitPassThough counts as not hitting UI.
        return UICamera.Raycast(Input.mousePosition) && (!ignorePassThrough || UICamera.hoveredObject == null || !UICamera.hoveredObject.GetComponent<SAUITouchHitPassThough>());
    }

    public bool HasQueuedDialogs()
    {
        return queuedDialogs.Count > 0;
    }
}
