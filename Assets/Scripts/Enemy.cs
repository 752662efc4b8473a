using UnityEngine;

/// <summary>
/// A bird. Once the birds start attacking it wears the player's health down; a hit kills it.
/// </summary>
public class Enemy : MonoBehaviour {

	// Health taken from the player each second.
	public float damage = 10f;

	void Update () {
		if (FPSInputController.emeniesStartAttack)
			FPSInputController.health -= damage * Time.deltaTime;
	}

	/// <summary>
	/// Counts the kill and takes the bird out of the level.
	/// </summary>
	public void Hit () {
		FPSInputController.score++;
		EnemyCounter.enemies--;
		gameObject.SetActive (false);
	}
}
