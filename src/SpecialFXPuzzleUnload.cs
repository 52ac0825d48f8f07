/*
 * When its animator state exits, this switches the game manager into the unloading-level state.
 */
using UnityEngine;

public class SpecialFXPuzzleUnload : StateMachineBehaviour {

    public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        GameManager.control.SetGameState((int)GameManager.GAME_STATE.UNLOADING_LEVEL);
    }
}
