// Stand-in for Prime31's MonoBehaviourGUI, the base of the plugin's demo screens.
using UnityEngine;

namespace Prime31
{
	public class MonoBehaviourGUI : MonoBehaviour { }
}
