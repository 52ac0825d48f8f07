using UnityEngine;

/// <summary>
/// Tells the effects controller the curtain is open once the opening state finishes.
/// </summary>
public class CurtainOpened : StateMachineBehaviour {

    // OnStateExit is called when a transition ends and the state machine finishes evaluating this state
    public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        GraphicsSystemControl.control.specialFXController.CurtainOpened();
    }

}
