/*
 * Keeps one Request object alive across scene loads. It also offers static coroutines that send
 * HTTP POST or GET requests through Unity's WWW and pass the result to an HttpResponseHandler.
 * Because the coroutines are static, the caller has to run them with StartCoroutine on some
 * MonoBehaviour.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Request : MonoBehaviour
{
	public static DateTime todaysDate;

	public static Request request;

	private void Start()
	{
		UnityEngine.Debug.Log("Request Start");
		// The first instance becomes the shared one and survives scene loads, and later instances
		// destroy their own object. The GetVersion call below still runs for a duplicate, because
		// Destroy only takes effect at the end of the frame.
		if (Request.request == null)
		{
			Request.request = this;
			UnityEngine.Object.DontDestroyOnLoad(Request.request);
		}
		else
		{
			UnityEngine.Object.Destroy(base.gameObject);
		}
		GetVersion.getVersionNumber("1,0,0");
	}

	public static IEnumerator sendPostRequest(string url, Dictionary<string, string> post, HttpResponseHandler handler)
	{
		WWWForm form = new WWWForm();
		foreach (KeyValuePair<string, string> post_arg in post)
		{
			// Entries with null values are skipped, while empty strings are still sent.
			if (post_arg.Value != null)
			{
				form.AddField(post_arg.Key, post_arg.Value);
			}
		}
		WWW www = new WWW(url, form);
		yield return www;
		if (www.error == null)
		{
			handler.onSuccess(www.text);
		}
		else
		{
			handler.onFailure(www.error);
		}
	}

	public static IEnumerator sendGetRequest(string url, HttpResponseHandler handler)
	{
		WWW www = new WWW(url);
		yield return www;
		UnityEngine.Debug.Log("Url: " + www.url);
		if (www.error == null)
		{
			handler.onSuccess(www.text);
		}
		else
		{
			handler.onFailure(www.error);
		}
	}
}
