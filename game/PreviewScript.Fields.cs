using UnityEngine;

/// <summary>
/// The other part of PreviewScript: which weather shows, and the rain and snow objects it switches.
/// </summary>
public partial class PreviewScript {
    public bool rainActive;
    public bool snowActive;
    public GameObject rainPrefab;
    public GameObject snowPrefab;
}
