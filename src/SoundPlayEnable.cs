/*
 * Plays the effect at the configured index through SoundManager.current each time the object is
 * enabled.
 */
using UnityEngine;

public class SoundPlayEnable : MonoBehaviour {
	[SerializeField]
	private int index;
	void OnEnable()
	{
		SoundManager.current.SounPlay (index);
	}
}
