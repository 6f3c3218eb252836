/*
 * Spins a stamina pickup; when the player touches it below full stamina, it raises the stamina
 * boost flags, spawns the loaded collect effect at the Metador/PowerUpEffect transform, and
 * destroys itself.
 */
using System;
using UnityEngine;

public class StaminaBoost : MonoBehaviour
{
	private GameObject StaminaBoostCollectEffect;

	private Transform Metador;

	private void Start()
	{
		this.StaminaBoostCollectEffect = (Resources.Load("Prefab/Crystal_Splode") as GameObject);
		this.Metador = GameObject.Find("Metador/PowerUpEffect").transform;
	}

	private void Update()
	{
		base.transform.Rotate(Vector3.up * Time.deltaTime * 40f);
	}

	private void OnCollisionEnter(Collision other)
	{
		// Stamina is collected only when it is below full; at full stamina the pickup stays in
		// place.
		if (other.gameObject.tag == "TempPlayer" && HeroHealth.SharedInstance.currentStamina < HeroHealth.SharedInstance.totalStamina)
		{
			MoveBullScript.staminBoostFlag = true;
			// PowerUpSlot reads this flag to draw the stamina icon in its top slot, where it also
			// clears HealthPower.
			Tempcheckscript.StaminaPower = true;
			UnityEngine.Object.Instantiate(this.StaminaBoostCollectEffect, this.Metador.transform.position, Quaternion.identity);
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}
}
