using UnityEngine;

/// <summary>
/// On the object named "Sound": the click of the menu buttons.
/// </summary>
public class Sound : MonoBehaviour {

	public AudioClip click;

	void Play_FxSound () {
		GetComponent<AudioSource> ().PlayOneShot (click);
	}
}
