/*
 * Starts the Animation assigned to its field, which must be set before Play is called.
 */
using UnityEngine;

namespace InfiniteRunner
{
	public class PlayAnimationEvent : MonoBehaviour
	{
		public Animation animation;

		public void Play()
		{
			animation.Play();
		}
	}
}
