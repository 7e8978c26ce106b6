/*
 * Reads the ad lines in the test's log: one banner at scene start, then one interstitial per 600
 * seconds of play.
 */
using Xunit;

public class AdsTests : SceneTest
{
	int InterstitialsShown ()
	{
		// Splitting on the line gives one piece more than the number of times it occurs.
		return log.ToString().Split("interstitial YOUR_INTERSTITIAL_AD_UNIT_ID shown").Length - 1;
	}

	[Fact]
	public void TheBannerLoadsAtTheBottomAndTheInterstitialShowsEvery600SecondsOfPlay ()
	{
		Assert.Contains("banner YOUR_BANNER_AD_UNIT_ID loaded, shown at Bottom", log.ToString());
		DungeonScene.Wait(599);
		Assert.Equal(0, InterstitialsShown());
		DungeonScene.Wait(1.1f);
		Assert.Equal(1, InterstitialsShown());
		DungeonScene.Wait(600);
		Assert.Equal(2, InterstitialsShown());
	}
}
