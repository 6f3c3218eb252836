/*
 * A spinning silver coin. When the player touches it, it plays a sound, adds 1 to a stored
 * collected count, adds 10 to the stored balance in PlayerPrefs and destroys itself.
 */
using System;
using UnityEngine;

public class SilverCoinRotate : MonoBehaviour
{
	public static int silverCoinBalance;

	public int SilverCoinCollected;

	private void Start()
	{
		// These keys must be spelled exactly the same wherever they are read, including
		// "CoinColleted".
		if (!PlayerPrefs.HasKey("SilverCoinBalance"))
		{
			PlayerPrefs.SetInt("SilverCoinBalance", 0);
		}
		if (!PlayerPrefs.HasKey("CoinColleted"))
		{
			PlayerPrefs.SetInt("CoinColleted", 0);
		}
		UnityEngine.Debug.Log("silverCoinBalance=" + PlayerPrefs.GetInt("SilverCoinBalance"));
	}

	private void Update()
	{
		base.transform.Rotate(Vector3.forward * Time.deltaTime * 40f);
	}

	private void OnCollisionEnter(Collision Other)
	{
		if (Other.gameObject.tag == "TempPlayer")
		{
			GameObject.Find("CoinPowerSound").GetComponent<AudioSource>().audio.clip = (Resources.Load("Sounds/coin_collect") as AudioClip);
			GameObject.Find("CoinPowerSound").audio.Play();
			// The count is read, increased and written back, so it adds up across sessions.
			// Example: a stored 4 becomes 5.
			this.SilverCoinCollected = PlayerPrefs.GetInt("CoinColleted");
			this.SilverCoinCollected++;
			PlayerPrefs.SetInt("CoinColleted", this.SilverCoinCollected);
			// The balance is read fresh from PlayerPrefs before 10 is added, so the static field
			// only mirrors the stored value. Example: 40 becomes 50.
			SilverCoinRotate.silverCoinBalance = PlayerPrefs.GetInt("SilverCoinBalance");
			SilverCoinRotate.silverCoinBalance += 10;
			PlayerPrefs.SetInt("SilverCoinBalance", SilverCoinRotate.silverCoinBalance);
			UnityEngine.Debug.Log("silverCoinBalance=" + SilverCoinRotate.silverCoinBalance);
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}
}
