/*
 * Turns a revive outcome into the next screen: the game view when revived, the end screen
 * otherwise.
 */
using UnityEngine;

namespace InfiniteRunner.Game
{
	public class GameManager : MonoBehaviour
	{
		public static GameManager instance = null;

		void Awake()
		{
			instance = this;
		}

		public void TryRevive(bool revived)
		{
			GUIManager.instance.ShowGUI(revived ? GUIState.InGame : GUIState.EndGame);
		}
	}
}
