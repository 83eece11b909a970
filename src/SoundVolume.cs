/*
 * Sets both sliders from the saved volumes on each enable, using 1 when nothing is saved; it does
 * not write values back.
 */
using UnityEngine;
using UnityEngine.UI;
public class SoundVolume : MonoBehaviour {
	[SerializeField]
	private Slider BSlider;
	[SerializeField]
	private Slider ESlider;
	private void OnEnable()
	{
		BSlider.value = PlayerPrefs.GetFloat ("BVolume", 1.0f);
		ESlider.value = PlayerPrefs.GetFloat ("EVolume", 1.0f);
	}
}
