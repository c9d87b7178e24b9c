/*
 * Keeps one ads-settings object alive across scene loads and destroys any later duplicate on
 * arrival.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class chUnityAdsMgr : MonoBehaviour
{
	public bool bTestMode = false;
	public string zoneName = "rewardedVideo";
    public string droidID = "YOUR_UNITY_ADS_GAME_ID";

	public static chUnityAdsMgr instance = null;

	void Awake()
	{
		if(null == instance)
		{
			instance = this;
			DontDestroyOnLoad(this.gameObject);
		}
		else
		{
			CHDebug.Log("chUnityAdsMgr->Awake : 2nd Instance - Destroying obj", this.gameObject);	
			DestroyImmediate(this.gameObject);
			return;
		}
	}

	public bool IsReady()
	{
		// Returns true in every case, whatever the ad state.
		return true;
	}
}
