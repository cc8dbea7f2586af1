/*
 * Toggles between a normal view and a scoped view, and zooms with a slider while the scope view is
 * active. ChangeCamera shows or hides the scope object and slider together, and Update narrows the
 * field of view and moves the scope camera forward by the slider value.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScopeController : MonoBehaviour
{

    public GameObject normalCamera;

    public GameObject scopeCamera;

    public Camera zoomCamera;

    public Camera zoomCameraScope;

    public Slider zoomLevel;

    /// <summary>
    /// Base z saved in Start, so each frame's offset starts from it and does not add up.
    /// </summary>
    float zAxis;

    // Start is called before the first frame update
    void Start()
    {
        zAxis = zoomCameraScope.transform.localPosition.z;
    }

    // Update is called once per frame
    void Update()
    {
        if (scopeCamera.active)
        {
            // A slider value of 20 gives a 40 degree field of view.
            zoomCamera.fieldOfView = 60f - zoomLevel.value;
            zoomCameraScope.transform.localPosition = new Vector3(zoomCameraScope.transform.localPosition.x, zoomCameraScope.transform.localPosition.y, zAxis + zoomLevel.value);
        }
    }

    public void ChangeCamera()
    {
        // The branch depends only on normalCamera's state.
        if (normalCamera.active)
        {
            scopeCamera.active = true;
            zoomLevel.active = true;
            normalCamera.active = false;
        }
        else
        {
            scopeCamera.active = false;
            zoomLevel.active = false;
            normalCamera.active = true;
        }
    }
}
