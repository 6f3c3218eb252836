using System;
using UnityEngine;

/// <summary>
/// Plays a sprite-sheet animation by shifting and scaling the main texture across a colCount by
/// rowCount grid.
/// </summary>
public class PunchEffect_MiniGame2_Boxing : MonoBehaviour
{
	public int colCount = 7;

	public int rowCount = 1;

	public int rowNumber;

	public int colNumber;

	public int totalCells = 7;

	public int fps = 14;

	public int index;

	private Vector2 offset;

	public Vector2 _size;

	public bool onlyonce;

	private void Start()
	{
		// Overwrites the inspector value of totalCells, so only colCount and rowCount matter.
		this.totalCells = this.colCount * this.rowCount;
		this._size = new Vector2(1f / (float)this.colCount, 1f / (float)this.rowCount);
	}

	private void Update()
	{
		if (!this.onlyonce)
		{
			this.SetSpriteAnimation(this.colCount, this.rowCount, this.rowNumber, this.colNumber, this.totalCells, this.fps);
		}
	}

	private void SetSpriteAnimation(int colCount, int rowCount, int rowNumber, int colNumber, int totalCells, int fps)
	{
		// Frame index follows absolute game time, so the start frame depends on when the object
		// appears. At 14 fps and 7 cells, Time.time 1.0 gives frame 14 % 7 = 0.
		this.index = (int)(Time.time * (float)fps);
		this.index %= totalCells;
		float num = 1f / (float)colCount;
		float num2 = 1f / (float)rowCount;
		Vector2 value = new Vector2(num, num2);
		int num3 = this.index % colCount;
		int num4 = this.index / colCount;
		float x = (float)(num3 + colNumber) * value.x;
		// Texture V runs bottom to top, so row 0 is placed at the top of the sheet.
		float y = 1f - value.y - (float)(num4 + rowNumber) * value.y;
		Vector2 value2 = new Vector2(x, y);
		base.renderer.material.SetTextureOffset("_MainTex", value2);
		base.renderer.material.SetTextureScale("_MainTex", value);
		// After the modulo, index is at most totalCells - 1, so this stop is reached only when
		// there are more than 15 cells.
		if (this.index >= 15)
		{
			this.onlyonce = true;
		}
	}

	private void TimeTodes()
	{
		UnityEngine.Object.Destroy(base.gameObject);
	}
}
