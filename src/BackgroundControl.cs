using UnityEngine;

/// <summary>
/// The puzzle scene's background, kept from one puzzle to the next.
/// </summary>
public class BackgroundControl : PersistentSingleton<BackgroundControl> {
}
