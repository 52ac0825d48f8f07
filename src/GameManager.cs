using UnityEngine;

/// <summary>
/// Holds the game state and loads the scenes.
/// </summary>
public class GameManager : PersistentSingleton<GameManager> {

	public enum GAME_STATE { IN_MENU, LOADING_LEVEL, IN_GAME, UNLOADING_LEVEL }

	/// <summary>
	/// Build indexes of the scenes loaded by name; scene 0 is the main menu.
	/// </summary>
	public enum SCENE_INDEXES { MAIN_MENU = 0 }

	public GAME_STATE gameState;

	public void SetGameState(int state) {
		gameState = (GAME_STATE)state;
	}

	public void LoadNextLevel() {
		Application.LoadLevel (Application.loadedLevel + 1);
	}

	public void LoadScene(SCENE_INDEXES scene) {
		Application.LoadLevel ((int)scene);
	}
}
