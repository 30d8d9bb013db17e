/// <summary>
/// A component with an empty constructor and an empty Main method.
/// </summary>
[global::System.Serializable]
public class SplashScript_Legacy : global::UnityEngine.MonoBehaviour {
    public SplashScript_Legacy() {
    }
    public virtual void Main() {
    }
}
