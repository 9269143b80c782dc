/*
 * Keeps a render camera circling a selected tile entity for a close-up inset. SetEntity resets the
 * orbit angle, stores the target and switches both the camera widget and this GameObject on or
 * off. Update then advances the angle each frame and places the camera around the target. It
 * clears the view once the target is gone. Because the GameObject is deactivated whenever there is
 * no target, Update stops running until SetEntity is given an entity again.
 */
using com.torvinex.wolf.config;
using UnityEngine;

public class BuildingCloseUpView : WorldDependent
{
    [SerializeField]
    private float startAngle;

    [SerializeField]
    private float  cameraDistance = 5;

    [SerializeField]
    private float cameraHeight = 3;

    [SerializeField]
    private float  fieldOfView = 45;

    [SerializeField]
    private float  angleRotateSpeed = 5;

    [SerializeField]
    private SAUICameraWidget cameraWidget;

    private TileEntity trackTarget;
    private float currentAngle;

    /// <summary>
    /// Uses the SAUICameraWidget on the same GameObject when none is assigned in the inspector.
    /// </summary>
    private void Awake(){
        if(cameraWidget == null){
            cameraWidget = GetComponent<SAUICameraWidget>();
        }
    }

	void Start () {

	}

    /// <summary>
    /// Every call restarts the orbit at startAngle, even when the same entity is passed again.
    /// </summary>
    public void  SetEntity(TileEntity entity){
        currentAngle = startAngle;
        trackTarget = entity;
        cameraWidget.enabled = trackTarget != null;
        if(trackTarget != null){
            EnableView();
        }else{
            DisableView(null);
        }
    }

    private void DisableView(TileEntity obj){

        // A destroyed Unity object compares as false, so this guards against calls that arrive
        // after destruction.
        if(this){
            SetViewActive(false);
        }
    }
    
    private void EnableView(){
        if(this){
            SetViewActive(true);
        }
    }


    private void  SetViewActive(bool enabled){
        cameraWidget.enabled = enabled;
        this.gameObject.SetActive(enabled);
    }

	// Update is called once per frame
	void Update () {
        // The angle grows even on frames with no target, so the orbit direction is tied to elapsed
        // time.
        currentAngle += angleRotateSpeed * Time.deltaTime;
        if (trackTarget != null)
        {
            Transform camTransform = cameraWidget.RenderCamera.transform;
            cameraWidget.RenderCamera.fieldOfView = fieldOfView;
            // The entity's physical radius is added to both distance and height, so larger
            // buildings get a proportionally farther camera; e.g. distance 5, height 3, radius 1
            // gives offset (6,0,0), which at 90 degrees becomes (0,6,0) with z set to 4.
            Vector3 offset = new Vector3(cameraDistance + trackTarget.Template.physicalRadius, 0, 0);
            offset = Quaternion.Euler(0, 0, currentAngle) * offset;
            offset.z = cameraHeight + trackTarget.Template.physicalRadius;
            Vector3 point =  trackTarget.CenterPosition;
            point = point + offset;
            // The position is worked out in model space, where z is height, and only converted to
            // view space here.
            camTransform.position = TileViewUtils.ModelToView(point);
            camTransform.LookAt(TileViewUtils.ModelToView(trackTarget.CenterPosition));
        }else{
            DisableView(null);
        }

	}
}
