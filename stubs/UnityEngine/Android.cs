// Stand-in for an Android device's Java bridge (not a device): an object keeps the calls made on
// it, and startActivity prints the intent's action, type and extras.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class AndroidJavaObject
	{
		readonly List<(string method, object[] args)> calls = new List<(string, object[])>();

		public AndroidJavaObject(string className, params object[] args) { }

		public T Call<T>(string methodName, params object[] args)
		{
			Call(methodName, args);
			return this is T self ? self : default;
		}

		public void Call(string methodName, params object[] args)
		{
			calls.Add((methodName, args));
			if (methodName == "startActivity" && args[0] is AndroidJavaObject intent)
			{
				var action = intent.calls.LastOrDefault(c => c.method == "setAction").args?[0];
				var type = intent.calls.LastOrDefault(c => c.method == "setType").args?[0];
				Console.WriteLine("[intent] startActivity action=" + action + " type=" + type);
				foreach (var extra in intent.calls.Where(c => c.method == "putExtra"))
					Console.WriteLine("[intent]   " + extra.args[0] + " = " + extra.args[1]);
			}
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }

		/// <summary>Android's constants follow its naming: ACTION_SEND is android.intent.action.SEND,
		/// EXTRA_TEXT is android.intent.extra.TEXT; an object field gives a fresh object.</summary>
		public T GetStatic<T>(string fieldName)
		{
			if (typeof(T) == typeof(AndroidJavaObject))
				return (T)(object)new AndroidJavaObject(fieldName);
			int cut = fieldName.IndexOf('_');
			return (T)(object)("android.intent." + fieldName.Substring(0, cut).ToLowerInvariant() + "." + fieldName.Substring(cut + 1));
		}
	}
}
