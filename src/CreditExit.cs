using UnityEngine;

/// <summary>
/// Returns to scene 0 after the credits exit animation finishes.
/// </summary>
public class CreditExit : StateMachineBehaviour {

    public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        Application.LoadLevel(0);
    }
}
