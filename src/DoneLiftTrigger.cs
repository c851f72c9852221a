/*
 * Empty marker component; Program wires one in as the lift's doneLift.
 */
using UnityEngine;

public class DoneLiftTrigger : MonoBehaviour {
}
