/*
 * Builds a scope scene on the stubbed engine, switches it once to the zoom view, then runs
 * half-second frames until three seconds of game time pass.
 */
using UnityEngine;
using UnityEngine.UI;

// The editor's part.
var scene = new Scene();
scene.controller.ChangeCamera();
while (Time.time < 3) MonoBehaviour.Frame(0.5f);

public class Scene {
    public ScopeController controller;
    public ObjectTimeDestroyer shell;

    public Scene() {
        MonoBehaviour.all.Clear();
        // The yaw and pitch tilt the main camera's forward downward, so rays from it reach the
        // ground plane.
        Camera.main = new Camera { rotation = Quaternion.CreateFromYawPitchRoll(0.2f, 0.3f, 0) };
        var scope = new Scope { rotSpeed = 1 };
        scope.position = Camera.main.position = Vector3.UnitY;
        var zoomCamera = new Camera { active = false };
        controller = new ScopeController { normalCamera = new GameObject(), scopeCamera = zoomCamera, zoomCamera = zoomCamera, zoomCameraScope = new Camera { position = new(1, 2, 3) }, zoomLevel = new Slider { value = 20 } };
        shell = new ObjectTimeDestroyer { time = 2 };
    }
}
