using UnityEngine;
using Xunit;

public class SmokeTests : Game
{
	[Fact]
	public void A() { Do("wait 1"); PlayerPrefs.SetInt("TotalCoins", 5); Assert.Equal(1, StaticVariables.LevelSelect); StaticVariables.LevelSelect = 9; }
	[Fact]
	public void B() { Assert.Equal(1001, PlayerPrefs.GetInt("TotalCoins")); Assert.Equal(1, StaticVariables.LevelSelect); StaticVariables.LevelSelect = 9; }
}
