using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Xunit;

// The stand-in's Java world is one per process.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace bellaNex.Tests {

	/// <summary>Plays the host: makes Java objects as the SDK would, and reads what Java was called with.</summary>
	static class Host {
		public static T New<T> (string javaClass, string signature = "()V", params object[] args) where T : class, IJavaObject =>
			Java.Lang.Object.GetObject<T> (JavaVM.New (javaClass, signature, args), JniHandleOwnership.TransferLocalRef);

		/// <summary>The journal lines that the action adds.</summary>
		public static string[] Journal (Action action)
		{
			int mark = JavaVM.Journal.Count;
			action ();
			return JavaVM.Journal.Skip (mark).ToArray ();
		}
	}
}
