/*
 * Starts an ad through the Android activity's showAd method and handles the result. A finished ad
 * plays the optional animation and asks GameManager to revive. A skipped or failed ad shows the
 * Revive screen again. The coroutine freezes game time while an ad is on screen, then restores it.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System.Collections;
using System.Collections.Generic;
using InfiniteRunner.Game;

public class chAdsRevive : MonoBehaviour
{
    /// <summary>
    /// Each Awake overwrites this, so the most recently awakened component wins.
    /// </summary>
    public static chAdsRevive instance = null;
	public InfiniteRunner.PlayAnimationEvent anim;

	void Awake()
	{
		instance = this;
	}

    public void ShowAd()
    {
		using AndroidJavaClass UnityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		using AndroidJavaObject currentActivity = UnityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		currentActivity.Call("showAd");
    }

	private void onRewarded()
	{
		if(anim != null)
		{
			anim.Play();
		}
		// The reward path shows the animation before the revive, and the finished case below does
		// the same.
		GameManager.instance.TryRevive(true);
	}

	private void onAdClosed()
	{
		Debug.Log("chAdsRevive - Ad skipped. Son, I am dissapointed in you", this.gameObject);
		GUIManager.instance.ShowGUI(GUIState.Revive);
	}
    
    private void AdCallbackhandler(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("chAdsRevive - Ad Finished. Rewarding player...", this.gameObject);
				if(anim != null)
				{
					anim.Play();
				}
				GameManager.instance.TryRevive(true);
                break;
            case ShowResult.Skipped:
                Debug.Log("chAdsRevive - Ad skipped. Son, I am dissapointed in you", this.gameObject);
				GUIManager.instance.ShowGUI(GUIState.Revive);
                break;
            case ShowResult.Failed:
                Debug.Log("chAdsRevive - I swear this has never happened to me before", this.gameObject);
				GUIManager.instance.ShowGUI(GUIState.Revive);
                break;
        }
    }

    IEnumerator WaitForAd()
    {
        float currentTimeScale = Time.timeScale;
        // The old scale is saved first, so a value such as 0.5 comes back unchanged instead of
        // resetting to 1.
        Time.timeScale = 0f;

        // Waiting one frame gives the ad time to start before isShowing is polled. A plain yield
        // of null keeps running every frame even at time scale 0.
        yield return null;

        while (Advertisement.isShowing)
            yield return null;

        Time.timeScale = currentTimeScale;
    }
}
