/*
 * xUnit tests that capture console output and compare the printed text; the constructor resets the
 * static ad counter and stub state so each test starts alike.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class ScriptTests {
	StringWriter output = new StringWriter();
	/// <summary>
	/// An ad print followed by loading Scene_1, and a coin message followed by the timed destroy of
	/// its effect clone.
	/// </summary>
	const string ad = "Ad shown for YOUR_GAME_ID\nLoad Scene_1\n", coin = "Add coin counter here!\nDestroy CoinEffect(Clone) in 3 s\n";

	public ScriptTests(){
		Console.SetOut(output);
		LoseScript.resetCounter();
		Advertisement.isSupported = true;
		Advertisement.gameId = null;
		GUI.clicked = null;
	}

	[Fact]
	public void ExampleRun(){
		Example.Main();
		Assert.Equal(coin + "Destroy CoinPickup1 in 0 s\n" + coin + "Destroy CoinPickup in 0 s\n" + ad + "Load Scene_1\n", output.ToString());
	}

	[Fact]
	public void AdResetsTheCounterForThreeMoreLosses(){
		LoseScript.counterForAds = 1;
		// Four losses from a counter of 1 must print exactly two ads.
		for(int loss = 0; loss < 4; loss++) Example.Lose();
		Assert.Equal(ad + ad, output.ToString());
	}

	[Fact]
	public void FailedAdStillLoadsScene1(){
		Advertisement.isSupported = false;
		LoseScript.counterForAds = 1;
		Example.Lose();
		Assert.Equal("Load Scene_1\n", output.ToString());
	}
}
