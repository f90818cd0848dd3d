/*
 * Tests the server key store: the value set for a key, the exception for a missing key, reserved
 * names, the ServerKey enum mapping, and an exception built in C# that reaches Java.
 */
using System.Collections.Generic;
using Android.Runtime;
using syriMex;
using Xunit;
using ServerKey = syriMex.DalriVioServerKeys.ServerKey;

namespace bellaNex.Tests {

	public class ServerKeysTests {
		/// <summary>
		/// xUnit makes a new instance of the class for each test, so every test starts with its own
		/// store.
		/// </summary>
		readonly DalriVioServerKeys keys = new DalriVioServerKeys ();

		[Fact]
		public void KeepsTheValueSetForAKey ()
		{
			var lines = Host.Journal (() => keys.InitServerKeys ());
			keys.SetKey (ServerKey.Token, "abc");

			Assert.Equal (new [] { "dalriVioServerKeys.initServerKeys()" }, lines);
			Assert.Equal ("abc", keys.GetKeyValue (ServerKey.Token));
		}

		[Fact]
		public void AKeyNeverSetThrowsServerKeyNotFound ()
		{
			keys.InitServerKeys ();

			Assert.Throws<DalriVioServerKeys.ServerKeyNotFound> (() => keys.GetKeyValue (ServerKey.Email));
		}

		[Fact]
		public void AnswersWhetherANameIsReserved ()
		{
			keys.AddReservedKeys (new List<string> { "token", "udid" });

			Assert.True (keys.IsReservedKey ("udid"));
			Assert.False (keys.IsReservedKey ("email"));
		}

		[Fact]
		public void ServerKeysAreTheJavaConstantsInOrder ()
		{
			var all = ServerKey.Values ();

			// The count and the first entry pin the Java declaration order of the constants.
			Assert.Equal (82, all.Length);
			Assert.Same (ServerKey.AdballLabel, all [0]);
			Assert.Equal ("ADBALL_LABEL", all [0].ToString ());
			Assert.Same (ServerKey.Token, ServerKey.ValueOf ("TOKEN"));
			Assert.Throws<Java.Lang.Exception> (() => ServerKey.ValueOf ("NO_SUCH_KEY"));
		}

		[Fact]
		public void KeyNotFoundMadeInCSharpReachesJavaWithItsKeys ()
		{
			DalriVioServerKeys.ServerKeyNotFound notFound = null;

			var lines = Host.Journal (() => notFound = new DalriVioServerKeys.ServerKeyNotFound (keys));

			Assert.True (JNIEnv.IsInstanceOf (notFound.Handle, JNIEnv.FindClass ("java/lang/Exception")));
			// <init> is the JNI name for a constructor, so this line records the Java constructor
			// being called with keys.
			Assert.Equal (new [] { $"dalriVioServerKeys$ServerKeyNotFound.<init>({keys})" }, lines);
		}
	}
}
