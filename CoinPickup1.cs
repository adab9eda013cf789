/*
 * Works the same one-shot pickup, but here a collider tagged "Player" sets it off.
 */
using UnityEngine;

public class CoinPickup1 : MonoBehaviour {
	
	public Transform coinEffect;
	
	void OnTriggerEnter (Collider info){
		if(info.tag == "Player"){
			Debug.Log("Add coin counter here!");
			// The effect takes this pickup's position and rotation at the moment of contact.
			Transform ClonePrefab = ( Transform ) Instantiate(coinEffect, transform.position, transform.rotation);
			Destroy(ClonePrefab.gameObject, 3.0f);
			Destroy(gameObject);
		}
	}
}
