/*
 * A spinning health pack: when an object tagged TempPlayer touches it below base health, it sets
 * the health flags on MoveBullScript and Tempcheckscript, spawns the collect effect at
 * Metador/PowerUpEffect and destroys itself.
 */
using UnityEngine;

public class HealthBoost : MonoBehaviour
{
	private GameObject HealthBoostCollectEffect;

	private Transform Metador;

	private void Start()
	{
		this.HealthBoostCollectEffect = (Resources.Load("Prefab/Crystal_Splode") as GameObject);
		this.Metador = GameObject.Find("Metador/PowerUpEffect").transform;
	}

	private void Update()
	{
		// Turns 40 degrees a second about the up axis, whatever the frame rate.
		base.transform.Rotate(Vector3.up * Time.deltaTime * 40f);
	}

	private void OnCollisionEnter(Collision other)
	{
		// As a stamina pack at full stamina, a health pack at full health stays in place.
		if (other.gameObject.tag == "TempPlayer" && HeroHealth.currentHealthOfPlayer < HeroHealth.currentBaseHealthOfPlayer)
		{
			MoveBullScript.healthBoostFlag = true;
			Tempcheckscript.HealthPower = true;
			UnityEngine.Object.Instantiate(this.HealthBoostCollectEffect, this.Metador.transform.position, Quaternion.identity);
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}
}
