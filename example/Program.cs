// Plays the host's part for the revive scripts.
using System;
using System.IO;
using InfiniteRunner;
using InfiniteRunner.Game;
using UnityEngine;
using UnityEngine.Advertisements;

Host.Build();
Host.Run(Console.In);

public static class Host
{
	/// <summary>
	/// Panel index equals GUIState value, both for ShowGUI and for the report at the end of Run.
	/// </summary>
	static GameObject[] panels = new GameObject[Enum.GetNames<GUIState>().Length];
	static Animation animation;

	public static void Build()
	{
		for (int i = 0; i < panels.Length; i++)
			panels[i] = new GameObject();
		new GameObject().AddComponent<GUIManager>().panels = panels;
		new GameObject().AddComponent<GameManager>();
		new GameObject().AddComponent<chUnityAdsMgr>();
		GameObject revive = new GameObject();
		// Sharing one GameObject lets a SendMessage to it reach both components.
		revive.AddComponent<chAdsRevive>().anim = revive.AddComponent<PlayAnimationEvent>();
		// Kept in a static field so Run can report whether it played.
		chAdsRevive.instance.anim.animation = animation = new Animation();
		// The player has just died.
		GUIManager.instance.ShowGUI(GUIState.Revive);
	}

	public static void Run(TextReader input)
	{
		for (string line; (line = input.ReadLine()) != null;)
		{
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				continue;
			if (words[0] == "WaitForAd")
				chAdsRevive.instance.StartCoroutine("WaitForAd");
			else
			{
				// Only a ShowAd command leaves an ad marked as showing.
				Advertisement.isShowing = words[0] == "ShowAd";
				// An optional second word must name a ShowResult, or Enum.Parse throws.
				chAdsRevive.instance.gameObject.SendMessage(words[0], words.Length > 1 ? Enum.Parse<ShowResult>(words[1]) : null);
			}
			MonoBehaviour.StepFrame();
			// With no panel active, FindIndex gives -1, which prints as -1.
			Console.WriteLine($"{(GUIState)Array.FindIndex(panels, p => p.activeSelf)}, timeScale {Time.timeScale}, animation played {animation.isPlaying}");
		}
	}
}
