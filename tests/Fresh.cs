using UnityEngine;
using Xunit;

// The tests share the engine's scene and the game's control singletons, so they run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Starts each test from an empty scene, the persistent controllers of an earlier test destroyed.
/// </summary>
public abstract class Fresh {

	protected Fresh() {
		Object[] kept = { GameManager.control, PlayerData.control, GraphicsSystemControl.control, BackgroundControl.control };
		foreach (Object control in kept) {
			if (control != null) {
				Object.Destroy (((Component)control).gameObject);
			}
		}
	}
}
