using UnityEngine;

[System.Serializable]
public partial class PreviewScript : MonoBehaviour {
    /// <summary>
    /// Rain starts active, so the first click shows snow.
    /// </summary>
    public PreviewScript() => rainActive = true;
    public virtual void Update() {
        // True only on the frame the left button goes down, so each click toggles once.
        if (Input.GetMouseButtonDown(0)) if (rainActive) {
            rainActive = false;
            rainPrefab.SetActive(false);
            snowActive = true;
            snowPrefab.SetActive(true);
        } else {
            // Taken whenever rainActive is false, since this method does not read snowActive.
            snowActive = false;
            snowPrefab.SetActive(false);
            rainActive = true;
            rainPrefab.SetActive(true);
        }
    }
    public virtual void Main() {
    }
}
