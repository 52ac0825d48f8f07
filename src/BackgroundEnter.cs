/*
 * When its animator state exits, this starts the HUD intro effect and then switches the game state
 * to in-menu.
 */
using UnityEngine;

public class BackgroundEnter : StateMachineBehaviour {

    public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        GraphicsSystemControl.control.specialFXController.HUDIntro();
        GameManager.control.SetGameState((int) GameManager.GAME_STATE.IN_MENU);
    }
}
