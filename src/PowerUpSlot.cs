/*
 * Draws a power-up HUD every GUI pass. It shows one main slot and two lower slots. The lower slots
 * are live only while Tempcheckscript reports a new power-up, and the right one also needs
 * SlotCount of at least 2. Icons are drawn over the slots. Start calls Init, which loads the
 * textures and the slot style once. OnGUI then reads static flags on Tempcheckscript and also
 * clears some of them, so drawing here changes state that other scripts see. The buttons have no
 * labels and their click results are ignored, so they act only as framed backgrounds.
 */
using UnityEngine;

public class PowerUpSlot : MonoBehaviour
{
	private GUIStyle powerUpSlotBtnStyle;

	private Texture2D healthPackPowerUp;

	private Texture2D staminaPowerUp;

	private Texture2D shieldPowerUp;

	private bool thirdSlot;

	public int x1;

	public int x2;

	public int y;

	public bool CommonFlag;

	public bool temp;

	private void Start()
	{
		this.Init();
	}

	/// <summary>
	/// Each asset is loaded only while its field is still null, so calling Init again does not
	/// reload anything that is already set.
	/// </summary>
	private void Init()
	{
		if (this.healthPackPowerUp == null)
		{
			this.healthPackPowerUp = (Texture2D)Resources.Load("Texture/StoreMenu/PowerUps/healthpack");
		}
		if (this.staminaPowerUp == null)
		{
			this.staminaPowerUp = (Texture2D)Resources.Load("Texture/stamina");
		}
		if (this.shieldPowerUp == null)
		{
			this.shieldPowerUp = (Texture2D)Resources.Load("Texture/StoreMenu/PowerUps/shield");
		}
		if (this.powerUpSlotBtnStyle == null)
		{
			this.powerUpSlotBtnStyle = new GUIStyle();
			// The same texture is used for the normal and the active state, so a slot does not
			// change when it is pressed.
			this.powerUpSlotBtnStyle.normal.background = (Texture2D)Resources.Load("Texture/StoreMenu/PNG/powerupslot");
			this.powerUpSlotBtnStyle.active.background = (Texture2D)Resources.Load("Texture/StoreMenu/PNG/powerupslot");
		}
	}

	private void Update()
	{
	}

	private void OnGUI()
	{
		GUI.Button(new Rect(848f, 510f, 50f, 50f), string.Empty, this.powerUpSlotBtnStyle);
		// Any one of the three new-power-up flags turns on the left lower slot. Otherwise that
		// slot is drawn greyed out.
		if (Tempcheckscript.NewStamina || Tempcheckscript.NewHealth || Tempcheckscript.NewShield)
		{
			UnityEngine.Debug.Log("Count for first>>>" + Tempcheckscript.SlotCount);
			GUI.Button(new Rect(816f, 571f, 50f, 50f), string.Empty, this.powerUpSlotBtnStyle);
			this.thirdSlot = true;
		}
		else
		{
			// GUI.enabled is turned back on right after the call. If it stayed false, every
			// control drawn later in this pass would also be greyed out.
			GUI.enabled = false;
			GUI.Button(new Rect(816f, 571f, 50f, 50f), string.Empty, this.powerUpSlotBtnStyle);
			GUI.enabled = true;
		}
		if ((Tempcheckscript.NewStamina || Tempcheckscript.NewHealth || Tempcheckscript.NewShield) && Tempcheckscript.SlotCount >= 2)
		{
			UnityEngine.Debug.Log("Count for second>>>" + Tempcheckscript.SlotCount);
			GUI.Button(new Rect(890f, 571f, 50f, 50f), string.Empty, this.powerUpSlotBtnStyle);
			this.thirdSlot = true;
		}
		else
		{
			GUI.enabled = false;
			GUI.Button(new Rect(890f, 571f, 50f, 50f), string.Empty, this.powerUpSlotBtnStyle);
			GUI.enabled = true;
		}
		// x1 and x2 work as latches, since nothing here resets them. Once SlotCount reaches 2,
		// temp stays true, so this branch keeps running even if the count drops again. For
		// example, count 1 sets x1 to 826, and count 2 then also sets x2 to 901.
		if (Tempcheckscript.SlotCount <= 1 || this.temp)
		{
			UnityEngine.Debug.Log("Rowan");
			this.x1 = 826;
		}
		if (Tempcheckscript.SlotCount >= 2)
		{
			this.temp = true;
			this.x2 = 901;
		}
		if (this.x1 == 826)
		{
			// Drawing an icon in the left slot clears the matching "1" flag that the right slot
			// tests. Drawing in the right slot clears the plain flag that the left slot tests. So
			// each pass turns off the other slot's flag for that power-up type.
			if (Tempcheckscript.NewHealth)
			{
				GUI.DrawTexture(new Rect(this.x1, 582f, 30f, 30f), this.healthPackPowerUp);
				Tempcheckscript.NewHealth1 = false;
			}
			if (Tempcheckscript.NewStamina)
			{
				GUI.DrawTexture(new Rect(this.x1, 582f, 30f, 30f), this.staminaPowerUp);
				Tempcheckscript.NewStamina1 = false;
			}
			if (Tempcheckscript.NewShield)
			{
				GUI.DrawTexture(new Rect(this.x1, 582f, 30f, 30f), this.shieldPowerUp);
				Tempcheckscript.NewShield1 = false;
			}
		}
		if (this.x2 == 901)
		{
			if (Tempcheckscript.NewHealth1 && Tempcheckscript.SlotCount >= 2)
			{
				GUI.DrawTexture(new Rect(this.x2, 582f, 30f, 30f), this.healthPackPowerUp);
				Tempcheckscript.NewHealth = false;
			}
			if (Tempcheckscript.NewStamina1 && Tempcheckscript.SlotCount >= 2)
			{
				GUI.DrawTexture(new Rect(this.x2, 582f, 30f, 30f), this.staminaPowerUp);
				Tempcheckscript.NewStamina = false;
			}
			if (Tempcheckscript.NewShield1 && Tempcheckscript.SlotCount >= 2)
			{
				GUI.DrawTexture(new Rect(this.x2, 582f, 30f, 30f), this.shieldPowerUp);
				Tempcheckscript.NewShield = false;
			}
		}
		// The top slot shows the active power. Health clears stamina, and stamina clears health.
		// Health is tested first, so if both are set, health is drawn and stamina is dropped.
		// Shield is drawn in the same rect on top, and it clears nothing.
		if (Tempcheckscript.HealthPower)
		{
			GUI.DrawTexture(new Rect(858f, 523f, 30f, 30f), this.healthPackPowerUp);
			Tempcheckscript.StaminaPower = false;
		}
		if (Tempcheckscript.StaminaPower)
		{
			GUI.DrawTexture(new Rect(858f, 523f, 30f, 30f), this.staminaPowerUp);
			Tempcheckscript.HealthPower = false;
		}
		if (Tempcheckscript.ShieldPower)
		{
			GUI.DrawTexture(new Rect(858f, 523f, 30f, 30f), this.shieldPowerUp);
		}
	}
}
