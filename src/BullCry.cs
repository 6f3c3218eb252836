/*
 * Plays a sprite-sheet animation in OnGUI by sliding the whole texture inside a clipping group, so
 * that one cell shows at a time in DisplayCordSprite.
 */
using UnityEngine;



public class BullCry : MonoBehaviour
{
	public Rect DisplayCordSprite = new Rect(0.0f,0.0f,100.0f,100.0f);
	public static bool PlayAnimation = true;//animation start after this becomes true
	public int rowCount = 1;
	public int colCount = 1;   
	public float framePerSeconds = 1.2f;
	public Texture2D spriteTexture;
	public int depthOfGUI = -1;
	private int totalcell;
	private float width;
	private float height;
	private Vector2 size = new Vector2();//size of one row&column
	private Vector2 offset = new Vector2();
	/// <summary>
	/// These are static, so every BullCry shares the same playback position, and resetValue
	/// restarts them all.
	/// </summary>
	private static int index = 0;
	private static float waitTime = 0.0f;
	private Vector2 scaleFactor = new Vector2();
	
	void Start() 
	{
		resetValue();
		totalcell = rowCount*colCount;
		width = spriteTexture.width;
		height = spriteTexture.height;
		size = new Vector2(width/colCount, height/rowCount);
		// This scale makes one cell exactly fill DisplayCordSprite, and the whole texture is
		// scaled to match.
		scaleFactor =  new Vector2(DisplayCordSprite.width/size.x,DisplayCordSprite.height/size.y);//scale factor
		width*=scaleFactor.x;
		height*=scaleFactor.y;
		size.x *=scaleFactor.x;
		size.y *=scaleFactor.y;
	}
	
	void Update ()
	{
		if(PlayAnimation)
		{
			// The timer adds a fixed 0.01 per frame rather than per second; at 1.2 frames per
			// second the cell changes about every 84 frames.
			waitTime+=0.01f;
			LoadingSpritePlay();
		}
	}
	
	void LoadingSpritePlay()
	{
		index = (int)(waitTime * framePerSeconds) % (rowCount*colCount);
		index %= totalcell;
		// On a 3-column sheet, index 4 gives column 1, row 1, which shifts the texture left and up
		// by one cell each.
		offset.x = (index % colCount) * (-size.x);
		offset.y = (index / colCount) * (-size.y);
	}
	
	void OnGUI() 
	{
		GUI.depth =depthOfGUI;
		// Positions are given for a 1024×768 screen and scaled to the real screen size.
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(Screen.width / 1024.0f, Screen.height / 768.0f, 1.0f));
		GUI.BeginGroup(DisplayCordSprite);
		GUI.DrawTexture(new Rect(offset.x,offset.y,width,height),spriteTexture);
		GUI.EndGroup();
	}

	public static void resetValue()
	{
		waitTime = 0;
		index = 0;// reset index
	}
	
}
