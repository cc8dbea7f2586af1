using UnityEngine;

public class ObjectTimeDestroyer : MonoBehaviour {

    public int time;

    // Use this for initialization
    void Start () {
        // The delay counts from Start, in whole seconds because time is an int.
        Destroy (gameObject, time);
    }
    
    // Update is called once per frame
    void Update () {
    
    }
}
