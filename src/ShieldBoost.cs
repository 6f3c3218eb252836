/*
 * A rotating shield pickup. When the player touches it, it plays sounds, sets the shield flags on
 * MoveBullScript and Tempcheckscript, shows four cylinders as the shield effect and hides itself.
 * It then schedules DissableShield after 18 s, or after 20.7 s when Bonus2Flag is set. The static
 * activeShield makes overlapping pickups share a single timer.
 */
using UnityEngine;

public class ShieldBoost : MonoBehaviour
{
	public GameObject ShieldBoostCollectEffect;

	private Transform Metador;

	// The pickup whose timer ends the shield; a later pickup takes over from it.
	private static ShieldBoost activeShield;

	private void Start()
	{
		// Every pickup hides the cylinders in Start, so the shield effect begins off however many
		// pickups are in the scene.
		this.ShieldBoostCollectEffect = GameObject.Find("ShieldEffectMetador");
		GameObject.Find("Cylinder1").renderer.enabled = false;
		GameObject.Find("Cylinder2").renderer.enabled = false;
		GameObject.Find("Cylinder3").renderer.enabled = false;
		GameObject.Find("Cylinder4").renderer.enabled = false;
		this.Metador = GameObject.Find("Metador/PowerUpEffect").transform;
	}

	private void Update()
	{
		base.transform.Rotate(Vector3.up * Time.deltaTime * 40f);
	}

	/// <summary>
	/// The pickup's renderer and collider are turned off but the object is kept, so the Invoke on
	/// this component can still fire later.
	/// </summary>
	private void OnCollisionEnter(Collision other)
	{
		if (other.gameObject.tag == "TempPlayer")
		{
			GameObject.Find("PowerUPSound").audio.Play();
			GameObject.Find("ShieldSound").audio.Play();
			MoveBullScript.shieldBoostFlag = true;
			Tempcheckscript.ShieldPower = true;
			base.gameObject.GetComponent<MeshRenderer>().enabled = false;
			base.gameObject.GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("Cylinder1").renderer.enabled = true;
			GameObject.Find("Cylinder2").renderer.enabled = true;
			GameObject.Find("Cylinder3").renderer.enabled = true;
			GameObject.Find("Cylinder4").renderer.enabled = true;
			// The previous pickup's pending call is cancelled, so the shield ends only when the
			// newest pickup's timer runs out. Example without the bonus: pickup A at 0 s and B at
			// 10 s end the shield at 28 s, not 18 s.
			if (activeShield != null)
			{
				activeShield.CancelInvoke("DissableShield");
			}
			activeShield = this;
			if (MainMenuScript.Bonus2Flag)
			{
				base.Invoke("DissableShield", 20.7f);
			}
			else
			{
				base.Invoke("DissableShield", 18f);
			}
		}
	}

	/// <summary>
	/// This clears both shield flags and hides the effect. activeShield is left as it is, and a
	/// later pickup cancelling it then has nothing to cancel.
	/// </summary>
	private void DissableShield()
	{
		GameObject.Find("ShieldSound").audio.Stop();
		MoveBullScript.shieldBoostFlag = false;
		Tempcheckscript.ShieldPower = false;
		GameObject.Find("Cylinder1").renderer.enabled = false;
		GameObject.Find("Cylinder2").renderer.enabled = false;
		GameObject.Find("Cylinder3").renderer.enabled = false;
		GameObject.Find("Cylinder4").renderer.enabled = false;
	}
}
