/*
 * Each test builds a fresh Scene, drives frames by hand and checks the resulting state or console
 * output.
 */
using UnityEngine;

[TestClass]
public class SceneTests {
    Scene scene = new();

    [TestMethod]
    public void ShellGoesTimeSecondsAfterStart() {
        MonoBehaviour.Frame(1);
        MonoBehaviour.Frame(1.5f);
        Assert.IsTrue(scene.shell);
        // The shell first ran at Frame(1); 1.5 s later it is still alive, 2.5 s later it is gone.
        MonoBehaviour.Frame(1);
        Assert.IsFalse(scene.shell);
    }

    [TestMethod]
    public void ScopeBoxesItsAimAndKeepsItOnAMiss() {
        var output = new StringWriter();
        Console.SetOut(output);
        MonoBehaviour.Frame(1);
        // Identity rotation aims along +Z with no y part, so the stub's Raycast misses and the box
        // should stay put.
        Camera.main.rotation = Quaternion.Identity;
        MonoBehaviour.Frame(1);
        Assert.AreEqual("Box 288,208\nBox 288,208\n", output.ToString());
    }

    [TestMethod]
    public void ChangeCameraFlipsViewsAndSliderZooms() {
        scene.controller.ChangeCamera();
        MonoBehaviour.Frame(1);
        Assert.IsFalse(scene.controller.normalCamera.active);
        Assert.AreEqual(40, scene.controller.zoomCamera.fieldOfView);
        // Slider value 20 should move the scope camera from z 3 to 23.
        Assert.AreEqual(new Vector3(1, 2, 23), scene.controller.zoomCameraScope.position);
        scene.controller.ChangeCamera();
        Assert.IsTrue(scene.controller.normalCamera.active);
        Assert.IsFalse(scene.controller.zoomLevel.active);
    }
}
