// The start: plays Unity's part.
using UnityEngine;

/// <summary>
/// Drives the scripts by hand in Unity's call order: two coin pickups sharing one effect each get
/// trigger entries from "Player" and "PowerUps_tag" objects, then three lose screens run Awake,
/// Start and OnGUI.
/// </summary>
public static class Example {
	public static void Main(){
		CoinPickup coin = new GameObject("CoinPickup").AddComponent<CoinPickup>();
		CoinPickup1 coin1 = new GameObject("CoinPickup1").AddComponent<CoinPickup1>();
		coin.coinEffect = coin1.coinEffect = new GameObject("CoinEffect").transform;
		// "Player" enters each trigger, then "PowerUps_tag".
		foreach(string tag in new[] { "Player", "PowerUps_tag" })
			foreach(Component pickup in new Component[] { coin, coin1 })
				pickup.SendMessage("OnTriggerEnter", new GameObject(tag) { tag = tag }.AddComponent<Collider>());
		Lose();
		Lose();
		LoseScript screen = Lose();
		// Makes the stub's GUI.Button true for "Scene_1", so the next OnGUI acts as that click.
		GUI.clicked = "Scene_1";
		screen.SendMessage("OnGUI");
	}

	public static LoseScript Lose(){
		LoseScript screen = new GameObject("LoseScript").AddComponent<LoseScript>();
		screen.SendMessage("Awake");
		screen.SendMessage("Start");
		screen.SendMessage("OnGUI");
		return screen;
	}
}
