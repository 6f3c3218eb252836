/*
 * Keeps the first instance across scene loads; later copies destroy their GameObject.
 */
using UnityEngine;

public class DontDestroy : MonoBehaviour {
	public static DontDestroy request;
	public static bool IsstartTexture;

	void Awake()
	{
		if(request==null)
		{
			request=this;
			DontDestroyOnLoad(request);
		}
		else
		{
			Destroy(gameObject);
		}
	}

}
