using UnityEngine;

public class Scope : MonoBehaviour {
    public float rotSpeed;
    Vector3 pointCursor;

	// Use this for initialization
    void Start () {
	
    }
	
    // Update is called once per frame
    void Update () {
        // Slerp rotation towards the main camera's rotation using deltaTime and rotSpeed
        transform.rotation = Quaternion.Slerp(transform.rotation, Camera.main.transform.rotation, Time.deltaTime * rotSpeed);
        //Raycast 
        RaycastHit aimRayCast;

        if (Physics.Raycast(transform.position, transform.TransformDirection(Vector3.forward), out aimRayCast)) {
            // Draw Aim direction
            Debug.DrawLine(transform.position, aimRayCast.point, Color.red);

            // On a miss pointCursor keeps the last hit, so the box stays put.
            pointCursor = Camera.main.WorldToScreenPoint(aimRayCast.point);
        }
    }

    void OnGUI() {
        // GUI y runs from the top, so screen y is flipped; subtracting 32 centres the 64x64 box.
        GUI.Box(new Rect(pointCursor.x - 32, Screen.height - pointCursor.y - 32, 64, 64), string.Empty);
    }
}
