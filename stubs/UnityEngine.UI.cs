// A stand-in for Unity's UI.
namespace UnityEngine.UI;

public class Slider : MonoBehaviour { public float value; }
