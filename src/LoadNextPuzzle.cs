/*
 * On animator state exit, this calls RemoveWinComplete on the shared special-effects controller.
 */
using UnityEngine;

public class LoadNextPuzzle : StateMachineBehaviour {

    public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        GraphicsSystemControl.control.specialFXController.RemoveWinComplete();
    }
}
