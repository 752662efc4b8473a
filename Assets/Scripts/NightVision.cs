using UnityEngine;

/// <summary>
/// On the camera: while enabled, the scene is lit in night-vision green.
/// </summary>
public class NightVision : MonoBehaviour {

	public Color nightVisionLight = new Color (0.2f, 1f, 0.2f, 1f);

	private Color ambientLight;

	void OnEnable () {
		ambientLight = RenderSettings.ambientLight;
		RenderSettings.ambientLight = nightVisionLight;
	}

	void OnDisable () {
		RenderSettings.ambientLight = ambientLight;
	}
}
