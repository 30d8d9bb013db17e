using UnityEngine;

/// <summary>
/// A component whose constructor and Main method both do nothing, so it adds no behaviour.
/// </summary>
[System.Serializable]
public class ParticleHit : MonoBehaviour {
    public ParticleHit() {
    }
    public virtual void Main() {
    }
}
