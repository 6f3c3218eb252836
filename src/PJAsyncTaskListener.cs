/*
 * A callback pair for an asynchronous task, passing either a result string or an error string.
 */
using UnityEngine;

public interface PJAsyncTaskListener {
	void taskCompletedCallback(string res);
	void taskFailedCallback(string e);
}
