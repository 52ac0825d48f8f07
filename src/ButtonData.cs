/*
 * Holds a button's index and active flag, both hidden from the Inspector.
 */
using UnityEngine;

public class ButtonData : MonoBehaviour {

    [HideInInspector] public int buttonIndex;
    [HideInInspector] public bool active;
}
