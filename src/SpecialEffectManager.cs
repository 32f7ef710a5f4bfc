/*
 * An empty behaviour, with no state and no Awake, Start or Update.
 */
using UnityEngine;

public class SpecialEffectManager : MonoBehaviour {
}
