using UnityEngine;

/// <summary>
/// Animates a sheet by moving the material's texture offset; the frame comes from Time.time, so it
/// is not reset on enable.
/// </summary>
public class BullCrySprite : MonoBehaviour
{

	public int colCount = 7;
	public int rowCount = 1;
	public int rowNumber;// Zero Index. ie. 1st Row
	public int colNumber;// Zero Index. ie. 1st Column
	public int totalCells = 7;
	public int fps = 14;
	public int index;
	private Vector2 offset;
	public Vector2 _size;
	private bool onlyonce = false;

	void Start ()
	{
	
		totalCells = colCount * rowCount;
		
		//Fraction of Single cell 
		_size = new Vector2 (1.0f / colCount, 1.0f / rowCount);

	}

	void Update ()
	{
		if (!onlyonce) {
			SetSpriteAnimation (colCount, rowCount, rowNumber, colNumber, totalCells, fps);
		}


	}

	void SetSpriteAnimation (int colCount, int rowCount, int rowNumber, int colNumber, int totalCells, int fps)
	{
		// Calculate index
		index = (int)(Time.time * fps);
		// Repeat when exhausting all Frames !!!
		index = index % totalCells;
	
		//Caclculate Size.
		float sizeX = 1.0f / colCount;
		float sizeY = 1.0f / rowCount;
		Vector2 size = new Vector2 (sizeX, sizeY);

		//Ccalculate index of col & row.
		int uIndex = index % colCount;
		int vIndex = index / colCount;

		//Provide u,v Coordinates.
		float offsetX = (colNumber + uIndex) * size.x;
		// UV origin is bottom left, so rows count down from the top: row 0 starts at 1 - size.y.
		float offsetY = (1.0f - size.y) - (vIndex + rowNumber) * size.y;

		//Convert into Vector2.
		Vector2 offset = new Vector2 (offsetX, offsetY);
	


		// Accessing renderer.material makes a per-object material copy.
		renderer.material.SetTextureOffset ("_MainTex", offset);

		renderer.material.SetTextureScale ("_MainTex", size);
		if (index >= 24) {
		}
		
	}
}
