/*
 * Turns this object into a one-shot pickup that colliders tagged "PowerUps_tag" set off.
 */
using UnityEngine;

public class CoinPickup : MonoBehaviour {
	
public Transform coinEffect;
	
void OnTriggerEnter (Collider info){
	
	if(info.tag == "PowerUps_tag"){
		Debug.Log("Add coin counter here!");
		Transform ClonePrefab = ( Transform ) Instantiate(coinEffect, transform.position, transform.rotation);
		// The spawned effect stays for three seconds before its whole GameObject is removed.
		Destroy(ClonePrefab.gameObject, 3.0f);
		Destroy(gameObject);
		}
	}
}
