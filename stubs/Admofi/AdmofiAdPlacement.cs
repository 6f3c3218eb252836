// Stand-in for the Admofi plugin's placement enum; AdmofiAndroid hands its int value to Java.
public enum AdmofiAdPlacement
{
	BottomCenter = 5
}
