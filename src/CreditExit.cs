using UnityEngine;

/// <summary>
/// Returns to the main menu after the credits exit animation finishes.
/// </summary>
public class CreditExit : StateMachineBehaviour {

    public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        Application.LoadLevel((int)GameManager.SCENE_INDEXES.MAIN_MENU);
    }
}
