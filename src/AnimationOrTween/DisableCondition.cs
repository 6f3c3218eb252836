namespace AnimationOrTween
{
	/// <summary>
	/// Disable condition tells the tween what to do when it's disabled, and the direction is changed,
	/// or the Disable If constant is passed to a public Play function.
	/// </summary>
	public enum DisableCondition
	{
		/// <summary>
		/// Values mirror Direction: -1 for reverse, 1 for forward, 0 for neither.
		/// </summary>
		DisableAfterReverse = -1,	// Disable if the tween is played in reverse
		DoNotDisable = 0,			// Do not disable after reverse
		DisableAfterForward = 1,	// Disable if the tween is played forward

	}
}
