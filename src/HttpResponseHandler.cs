/*
 * A callback contract that receives a response string on success or on failure.
 */
using UnityEngine;

public interface HttpResponseHandler  {

	void onSuccess(string data);

	void onFailure(string data);
}
