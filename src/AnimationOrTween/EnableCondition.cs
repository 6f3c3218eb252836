namespace AnimationOrTween
{
	/// <summary>
	/// Tween enable condition determines what happens when an object with a tween
	/// is disabled, but that tween is told to play.
	/// </summary>
	public enum EnableCondition
	{
		/// <summary>
		/// Zero is the default, so an unset field does nothing.
		/// </summary>
		DoNothing = 0,		// Do nothing
		EnableThenPlay = 1,	// Enable the object, then activate the tween
	}
}
