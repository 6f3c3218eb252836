using UnityEngine;

/// <summary>
/// The matador's health and stamina. Health is static, so it lasts across scenes and HealTimeDemo
/// saves and restores it; stamina belongs to the level being played.
/// </summary>
public class HeroHealth : MonoBehaviour
{
	public static float currentHealthOfPlayer;
	public static float currentBaseHealthOfPlayer;
	public float currentHeroHealth;
	public float totalHeroHealth;
	public float currentStamina;
	public float totalStamina;

	private static HeroHealth _instance;
	public static HeroHealth SharedInstance
	{
		get
		{
			if (_instance == null)
			{
				_instance = FindObjectOfType(typeof(HeroHealth)) as HeroHealth;
			}
			return _instance;
		}
	}

	/// <summary>
	/// A hit takes its damage off the health the bars draw, down to 0, and returns what is left.
	/// </summary>
	public float CalculateHeroHealth(int damage)
	{
		currentHealthOfPlayer = Mathf.Max(0.0f, currentHealthOfPlayer - damage);
		return currentHealthOfPlayer;
	}

	/// <summary>
	/// A health pack adds its value, up to base health, and returns the value for the bar.
	/// </summary>
	public float CalculateHealthBoostValue(float boost)
	{
		currentHealthOfPlayer = Mathf.Min(currentBaseHealthOfPlayer, currentHealthOfPlayer + boost);
		return boost;
	}

	/// <summary>
	/// A stamina pack adds its value, up to total stamina, and returns the new stamina.
	/// </summary>
	public float MetadorStaminBoostValue(int boost)
	{
		return Mathf.Min(totalStamina, currentStamina + boost);
	}
}
