/// <summary>
/// The swipe control of its own carousel, with its own page.
/// </summary>
public class SwipeControlLevelSelection : SwipeControl
{
	public static new int currentMenu;

	protected override int Page
	{
		get { return currentMenu; }
		set { currentMenu = value; }
	}
}
