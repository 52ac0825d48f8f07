using UnityEngine;

/// <summary>
/// Gives the animation states the effects controller and the UI manager of the puzzle scene.
/// </summary>
public class GraphicsSystemControl : PersistentSingleton<GraphicsSystemControl> {

	public SpecialFXController specialFXController;
	public UIManager uiManager;
}
