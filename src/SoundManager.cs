/*
 * Plays sound effects and background music. Effects rotate through a pool of AudioSources so that
 * a new clip does not cut off the ones just started. Volumes are kept in PlayerPrefs under
 * "EVolume" and "BVolume", default 1, and are applied again every time a setter runs.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
	public static SoundManager current = null;
	[SerializeField]
	private AudioClip[] SoundClipArray;
	[SerializeField]
	private AudioSource[] EffectPlayer;
	private int PlayIndex;
	[SerializeField]
	private AudioClip[] BackSoundClipArray;
	[SerializeField]
	private AudioSource BackAudio;
	private void Awake()
	{
		if (current == null) {
			current = this;
		} else {
			Debug.LogError ("Not Single SoundManager");
		}
		OnRefreshVolum ();
		BackSounPlay ();
	}
	public void SetEVolume(float data)
	{
		PlayerPrefs.SetFloat ("EVolume", data);
		OnRefreshVolum ();
	}
	public void SetBVolume(float data)
	{
		PlayerPrefs.SetFloat ("BVolume", data);
		OnRefreshVolum ();
	}
	public void OnRefreshVolum()
	{
		for (int i = 0; i < EffectPlayer.Length; ++i) {
			EffectPlayer[i].volume = PlayerPrefs.GetFloat ("EVolume",1.0f);
		}
		BackAudio.volume = PlayerPrefs.GetFloat ("BVolume",1.0f);
	}
	public void SounPlay(int index)
	{
		EffectPlayer [PlayIndex].clip = SoundClipArray [index];
		EffectPlayer [PlayIndex].Play ();
		// With 3 players, PlayIndex goes 0, 1, 2, 0, so the fourth sound replaces the clip on the
		// first player.
		if ((++PlayIndex) >= EffectPlayer.Length) {
			PlayIndex = 0;
		}
	}
	public void BackSounPlay()
	{
		// The integer Random.Range excludes its maximum, so any clip can be picked; an empty array
		// gives index 0, and that throws.
		int index = Random.Range (0, BackSoundClipArray.Length);
		BackAudio.clip = BackSoundClipArray [index];
		BackAudio.Play ();
	}
}
