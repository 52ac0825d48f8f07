/*
 * When its animator state exits, this fires the HUD animator's CurtainExit trigger.
 */
using UnityEngine;

public class CurtainClose : StateMachineBehaviour {

    public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
		GraphicsSystemControl.control.uiManager.hudAnimator.SetTrigger("CurtainExit");
    }
}
