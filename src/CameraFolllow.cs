using UnityEngine;

/// <summary>
/// Sits on the main camera and keeps it at its starting offset from the matador. The matador's
/// scripts switch it off while he runs. The camera is occluded when a boundary stands between it
/// and the matador.
/// </summary>
public class CameraFolllow : MonoBehaviour
{
	private Transform target;
	private Vector3 offset;

	private static CameraFolllow _instance;
	public static CameraFolllow SharedInstance
	{
		get
		{
			if (_instance == null)
			{
				_instance = FindObjectOfType(typeof(CameraFolllow)) as CameraFolllow;
			}
			return _instance;
		}
	}

	public bool isCameraOccluded
	{
		get
		{
			RaycastHit hit;
			Vector3 toTarget = target.position - transform.position;
			return Physics.Raycast(transform.position, toTarget, out hit, toTarget.magnitude) && hit.collider.tag == "BoundryCollider";
		}
	}

	void Awake()
	{
		target = GameObject.FindGameObjectWithTag("Metador").transform;
		offset = transform.position - target.position;
	}

	void LateUpdate()
	{
		transform.position = target.position + offset;
		transform.LookAt(target);
	}
}
