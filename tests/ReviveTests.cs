/*
 * Drives the revive scripts through Host, mostly by feeding command lines to Run and checking the
 * last status line it prints, and otherwise by touching static state directly. The constructor
 * sends the console to a fresh buffer, resets the time scale and rebuilds the scene before each
 * test, so output and panels start from the Revive screen. CH_LOGS_ON, like any #define, applies
 * to this file only.
 */
#define CH_LOGS_ON
using System;
using System.IO;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// One class, as the tests share static state.
public class ReviveTests
{
	StringWriter console = new StringWriter();

	public ReviveTests()
	{
		Console.SetOut(console);
		Time.timeScale = 1f;
		Host.Build();
	}

	string Run(string lines)
	{
		Host.Run(new StringReader(lines));
		// The buffer keeps every line, so EndsWith checks the status printed after the last
		// command.
		return console.ToString();
	}

	[Fact]
	public void ShowAdAsksTheActivityForShowAd()
	{
		Assert.Contains("currentActivity.showAd\n", Run("ShowAd"));
	}

	[Fact]
	public void OnRewardedRevivesWithOrWithoutAnAnimation()
	{
		Assert.EndsWith("InGame, timeScale 1, animation played True\n", Run("onRewarded"));
		Host.Build();
		// The rebuilt scene's Animation is fresh, so with anim cleared it must stay unplayed.
		chAdsRevive.instance.anim = null;
		Assert.EndsWith("InGame, timeScale 1, animation played False\n", Run("onRewarded"));
	}

	[Fact]
	public void OnAdClosedReturnsToRevive()
	{
		Assert.EndsWith("Revive, timeScale 1, animation played True\n", Run("onRewarded\nonAdClosed"));
	}

	[Fact]
	public void OnlyAFinishedAdRevives()
	{
		Assert.EndsWith("InGame, timeScale 1, animation played True\n", Run("AdCallbackhandler Finished"));
		Assert.EndsWith("Revive, timeScale 1, animation played True\n", Run("AdCallbackhandler Skipped"));
		Assert.EndsWith("Revive, timeScale 1, animation played True\n", Run("onRewarded\nAdCallbackhandler Failed"));
	}

	[Fact]
	public void WaitForAdHoldsTimeWhileTheAdShowsThenRestoresItsScale()
	{
		Time.timeScale = 0.5f;
		Advertisement.isShowing = true;
		chAdsRevive.instance.StartCoroutine("WaitForAd");
		MonoBehaviour.StepFrame();
		// Time stays stopped across steps while the ad shows; the next step after it ends restores
		// 0.5.
		MonoBehaviour.StepFrame();
		Assert.Equal(0f, Time.timeScale);
		Advertisement.isShowing = false;
		MonoBehaviour.StepFrame();
		Assert.Equal(0.5f, Time.timeScale);
	}

	[Fact]
	public void TheFirstAdsManagerStaysAndASecondIsDestroyed()
	{
		chUnityAdsMgr first = chUnityAdsMgr.instance;
		Assert.True(new GameObject().AddComponent<chUnityAdsMgr>().gameObject.destroyed);
		Assert.Same(first, chUnityAdsMgr.instance);
	}

	[Fact]
	public void CHDebugLogsWhenCHLogsOnIsDefined()
	{
		CHDebug.Log(1);
		CHDebug.Log(2, null);
		CHDebug.LogError(3);
		CHDebug.LogError(4, null);
		CHDebug.LogWarning(5);
		CHDebug.LogWarning(6, null);
		Assert.Equal("1\n2\nError: 3\nError: 4\nWarning: 5\nWarning: 6\n", console.ToString());
	}
}
