/*
 * Hides its own GameObject when TitleDis is called.
 */
using UnityEngine;

public class TitleDisable : MonoBehaviour {
	public void TitleDis () {
		this.gameObject.SetActive(false);
	}
}
