using UnityEngine;

/// <summary>
/// A component with an empty constructor and an empty Main method.
/// </summary>
[System.Serializable]
public class SplashScript_Legacy : MonoBehaviour {
    public SplashScript_Legacy() {
    }
    public virtual void Main() {
    }
}
