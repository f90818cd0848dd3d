/*
 * Checks that the bound SDK exceptions can be thrown from C#, caught as their base types, and keep
 * their Java message, and that building Constants reaches Java. Each constructor's journal line
 * carries its message.
 */
using System;
using IO.Dalrivio.Android.Exceptions;
using syriMex;
using Xunit;

namespace bellaNex.Tests {

	public class ExceptionsAndConstantsTests {
		/// <summary>
		/// Returns the exception when one of type T is thrown and null when nothing is thrown. Any
		/// other exception passes through and fails the test.
		/// </summary>
		static T Caught<T> (Action action) where T : Exception
		{
			try {
				action ();
			} catch (T e) {
				return e;
			}
			return null;
		}

		[Fact]
		public void SdkExceptionsAreCaughtAsTheirBasesWithTheirJavaMessage ()
		{
			Java.Lang.Exception deeplink = null, sessionKey = null;
			DALRIVIODeeplinkException notFound = null;

			var lines = Host.Journal (() => {
				// Each exception is caught by a base type, so the IsType checks below prove its
				// concrete bound type is kept.
				deeplink = Caught<Java.Lang.Exception> (() => throw new DALRIVIODeeplinkException ("no link"));
				notFound = Caught<DALRIVIODeeplinkException> (() => throw new DALRIVIODeeplinkNotFoundException ("gone"));
				sessionKey = Caught<Java.Lang.Exception> (() => throw new DALRIVIOSessionKeyException ("bad key"));
			});

			Assert.IsType<DALRIVIODeeplinkException> (deeplink);
			Assert.Equal ("no link", deeplink.Message);
			Assert.IsType<DALRIVIODeeplinkNotFoundException> (notFound);
			Assert.Equal ("gone", notFound.Message);
			Assert.IsType<DALRIVIOSessionKeyException> (sessionKey);
			Assert.Equal ("bad key", sessionKey.Message);
			// Each message is passed through to the Java constructor, one line per exception in
			// throw order.
			Assert.Equal (new [] {
				"DALRIVIODeeplinkException.<init>(no link)",
				"DALRIVIODeeplinkNotFoundException.<init>(gone)",
				"DALRIVIOSessionKeyException.<init>(bad key)",
			}, lines);
		}

		[Fact]
		public void ConstantsReachJava ()
		{
			var lines = Host.Journal (() => new Constants ());

			Assert.Equal (new [] { "Constants.<init>()" }, lines);
		}
	}
}
