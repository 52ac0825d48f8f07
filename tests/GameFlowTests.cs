/*
 * Calls the puzzle animation states' exits in the order the animator runs them. After each exit it
 * checks what changed: HUD triggers, game state, win effect, background or loaded scene. The
 * launch test checks that the logo's exit shows the main menu.
 */
using UnityEngine;
using Xunit;

public class GameFlowTests : Fresh {

	[Fact]
	public void PuzzleStatesDriveTheGameInOrder() {
		Scenes.Puzzle ();
		GraphicsSystemControl graphics = GraphicsSystemControl.control;

		Scenes.ExitState (new BackgroundEnter ());
		Assert.Equal (new[] { "Intro" }, graphics.uiManager.hudAnimator.triggersSet);
		// BackgroundEnter leaves the state at its default, IN_MENU, the first enum value.
		Assert.Equal (GameManager.GAME_STATE.IN_MENU, GameManager.control.gameState);
		Scenes.ExitState (new SpecialFXPuzzleLoad ());
		Assert.Equal (GameManager.GAME_STATE.LOADING_LEVEL, GameManager.control.gameState);
		Scenes.ExitState (new CurtainOpened ());
		Assert.Equal (GameManager.GAME_STATE.IN_GAME, GameManager.control.gameState);
		Scenes.ExitState (new LoadNextPuzzle ());
		Assert.False (graphics.specialFXController.winComplete.activeSelf);
		Scenes.ExitState (new SpecialFXPuzzleUnload ());
		Assert.Equal (GameManager.GAME_STATE.UNLOADING_LEVEL, GameManager.control.gameState);
		Scenes.ExitState (new CurtainClose ());
		Assert.Equal (new[] { "Intro", "CurtainExit" }, graphics.uiManager.hudAnimator.triggersSet);
		Scenes.ExitState (new ExitBackground ());
		Assert.True (BackgroundControl.control == null);
		Scenes.ExitState (new ChapterTransition ());
		// ChapterTransition loads the scene after PUZZLE. The graphics controller survives because
		// it is kept through loads.
		Assert.Equal (Scenes.PUZZLE + 1, Application.loadedLevel);
		Assert.True (GameManager.control != null && GraphicsSystemControl.control == graphics);
	}

	[Fact]
	public void LogoExitShowsTheMainMenu() {
		GameObject mainMenu = Scenes.Launch ().GetComponent<LaunchMenuControl> ().mainMenu;
		Scenes.ExitState (new LogoExit ());
		Assert.True (mainMenu.activeSelf);
	}
}
