// Stand-in for Unity's Java bridge. No Java runs here: each call is logged and answers the default
// of its type, or true where the host says the Java side would; a call that answers a Java object
// answers a fresh bridge object, whose calls are logged in turn.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class AndroidJavaObject : IDisposable
	{
		protected readonly string className;
		static readonly HashSet<string> answeredTrue = new HashSet<string>();

		// The Java side answers true to this method from now on (an ad network has a video to give).
		public static void AnswerTrue(string method) { answeredTrue.Add(method); }

		public AndroidJavaObject(string className, params object[] args) : this(className)
		{
			Debug.Log("[Java] new " + className + Args(args));
		}

		AndroidJavaObject(string className) { this.className = className; }

		static string Args(object[] args) { return "(" + string.Join(", ", (args ?? new object[0]).Select(a => a is AndroidJavaObject j ? j.className : Convert.ToString(a))) + ")"; }

		protected T Answer<T>(string kind, string method, object[] args)
		{
			Debug.Log("[Java] " + className + kind + method + Args(args));
			if (typeof(T) == typeof(AndroidJavaObject)) return (T)(object)new AndroidJavaObject(className + "." + method);
			if (typeof(T) == typeof(bool) && answeredTrue.Contains(method)) return (T)(object)true;
			return default(T);
		}

		public void Call(string method, params object[] args) { Answer<object>(".", method, args); }
		public T Call<T>(string method, params object[] args) { return Answer<T>(".", method, args); }
		public void CallStatic(string method, params object[] args) { Answer<object>("::", method, args); }
		public T CallStatic<T>(string method, params object[] args) { return Answer<T>("::", method, args); }
		public T GetStatic<T>(string field) { return Answer<T>("::", field, null); }
		public void Dispose() { }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}
}
