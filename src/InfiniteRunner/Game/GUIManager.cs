/*
 * Shows one interface panel at a time: ShowGUI activates only the panel whose index equals the
 * state's value and hides the rest.
 */
using UnityEngine;

namespace InfiniteRunner.Game
{
	public class GUIManager : MonoBehaviour
	{
		public static GUIManager instance = null;
		public GameObject[] panels;

		void Awake()
		{
			instance = this;
		}

		public void ShowGUI(GUIState state)
		{
			for (int i = 0; i < panels.Length; i++)
			{
				panels[i].SetActive(i == (int)state);
			}
		}
	}
}
