/*
 * Resets the listed Animator triggers when its state is entered (clearAtEnter) or exited
 * (cleatAtExit).
 */
using UnityEngine;

public class FSMClearSignals : StateMachineBehaviour {
    public string[] clearAtEnter;
    public string[] cleatAtExit;

    override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) {
        foreach (string trigger in clearAtEnter) {
            animator.ResetTrigger(trigger);
        }
    }

    override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) {
        // A null exit list resets no triggers.
        if (cleatAtExit == null) {
            return;
        }
        foreach (string trigger in cleatAtExit) {
            animator.ResetTrigger(trigger);
        }
    }
}
