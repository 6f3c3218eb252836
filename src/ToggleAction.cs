using UnityEngine;

/// <summary>
/// One radio button of a settings list: where it is drawn and whether it is the chosen one.
/// </summary>
[System.Serializable]
public class ToggleAction
{
	public bool isSelected;
	public Rect position;
}
