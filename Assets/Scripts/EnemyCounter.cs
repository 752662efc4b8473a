using UnityEngine;

/// <summary>
/// Counts the birds of the level. It must come after Level_Handler in the scene, so that the
/// birds of the hidden levels are not counted.
/// </summary>
public class EnemyCounter : MonoBehaviour {

	public static int enemies, Totalenemies;

	void Start () {
		enemies = Totalenemies = FindObjectsOfType (typeof (Enemy)).Length;
	}
}
