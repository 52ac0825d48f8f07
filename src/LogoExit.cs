/*
 * On animator state exit, this finds the LaunchMenu object and calls its LogoExit handler.
 */
using UnityEngine;

public class LogoExit : StateMachineBehaviour {

    public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
		GameObject.Find ("LaunchMenu").GetComponent<LaunchMenuControl>().LogoExit();
    }
}
