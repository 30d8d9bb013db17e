/// <summary>
/// A component whose constructor and Main method both do nothing, so it adds no behaviour.
/// </summary>
[global::System.Serializable]
public class ParticleHit : global::UnityEngine.MonoBehaviour {
    public ParticleHit() {
    }
    public virtual void Main() {
    }
}
