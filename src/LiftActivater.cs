/*
 * Keeps a sphere collider, two box colliders and a DoneLiftTrigger disabled from Start until the
 * player-tagged object leaves this trigger, then enables all four.
 */
using UnityEngine;

public class LiftActivater : MonoBehaviour {
	public SphereCollider sphere;
	public BoxCollider Left;
	public BoxCollider Right;
	public DoneLiftTrigger doneLift;
	private GameObject player;

	// Use this for initialization
	void Start () {
		player = GameObject.FindGameObjectWithTag("Player");
		sphere.enabled = false;
		Left.enabled = false;
		Right.enabled = false;
		doneLift.enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnTriggerExit(Collider other){
			// Only the object found at Start counts, and any other collider leaving changes
			// nothing.
			if (other.gameObject == player) {
				sphere.enabled = true;
				Left.enabled = true;
				Right.enabled = true;
				doneLift.enabled = true;
			}
	}
}
