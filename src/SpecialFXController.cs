using UnityEngine;

/// <summary>
/// What the puzzle scene's effects do when their animation states end.
/// </summary>
public class SpecialFXController : MonoBehaviour {

	public GameObject winComplete;

	public void HUDIntro() {
		GraphicsSystemControl.control.uiManager.hudAnimator.SetTrigger ("Intro");
	}

	public void CurtainOpened() {
		GameManager.control.SetGameState ((int)GameManager.GAME_STATE.IN_GAME);
	}

	public void BackgroundExit() {
		Destroy (BackgroundControl.control.gameObject);
	}

	public void RemoveWinComplete() {
		winComplete.SetActive (false);
	}
}
