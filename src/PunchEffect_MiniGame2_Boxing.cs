/*
 * Plays a sprite-sheet animation on this object's material. Each frame it moves the texture offset
 * and scale across a grid of cells, with the cell picked from Time.time, and it stops once
 * onlyonce becomes true.
 */
using System;
using UnityEngine;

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
		// Start recomputes totalCells and _size from the column and row counts, which overrides
		// any values set in the inspector.
		this.totalCells = this.colCount * this.rowCount;
		this._size = new Vector2(1f / this.colCount, 1f / this.rowCount);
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
		// The cell comes from total game time, not from the time since spawn, so the first cell
		// shown depends on when the object appears. The result is then wrapped by totalCells.
		this.index = (int)(Time.time * fps);
		this.index %= totalCells;
		Vector2 size = new Vector2(1f / colCount, 1f / rowCount);
		int uIndex = this.index % colCount;
		int vIndex = this.index / colCount;
		float x = (uIndex + colNumber) * size.x;
		// Rows are counted from the top, because UV space starts at the bottom left. Example with
		// 7 columns, 1 row and index 3: size is (1/7, 1), uIndex is 3, vIndex is 0, x is 3/7 and y
		// is 0.
		float y = 1f - size.y - (vIndex + rowNumber) * size.y;
		Vector2 offset = new Vector2(x, y);
		base.renderer.material.SetTextureOffset("_MainTex", offset);
		base.renderer.material.SetTextureScale("_MainTex", size);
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
