/// <summary>
/// The power-ups shown in PowerUpSlot's slots: which kinds were collected, which is active, and how
/// many slots are open.
/// </summary>
public class Tempcheckscript
{
	public static bool NewHealth;
	public static bool NewStamina;
	public static bool NewShield;
	public static bool NewHealth1;
	public static bool NewStamina1;
	public static bool NewShield1;
	public static bool HealthPower;
	public static bool StaminaPower;
	public static bool ShieldPower;
	public static int SlotCount;
}
