using UnityEngine;

/// <summary>
/// Loads the next level once the chapter transition animation state is left.
/// </summary>
public class ChapterTransition : StateMachineBehaviour {

    // OnStateExit is called when a transition ends and the state machine finishes evaluating this state
    public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        GameManager.control.LoadNextLevel();
    }
}
