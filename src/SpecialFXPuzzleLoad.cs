/*
 * When its animator state exits, this switches the game manager into the loading-level state.
 */
using UnityEngine;

public class SpecialFXPuzzleLoad : StateMachineBehaviour {

    public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        GameManager.control.SetGameState((int)GameManager.GAME_STATE.LOADING_LEVEL);
    }
}
