/*
 * Animates a transform in or out, reporting completion or interruption through separate callbacks.
 */
using UnityEngine;

public interface IUITransition 
{
    void TransitionIn (Transform toTransition, System.Action completeCallback, System.Action interruptCallback);
    void TransitionOut (Transform toTransition, System.Action completeCallback, System.Action interruptCallback);
}
