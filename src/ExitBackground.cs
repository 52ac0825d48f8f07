/*
 * On animator state exit, this calls BackgroundExit on the shared special-effects controller.
 */
using UnityEngine;

public class ExitBackground : StateMachineBehaviour {

    public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        GraphicsSystemControl.control.specialFXController.BackgroundExit();
    }
}
