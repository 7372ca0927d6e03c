/*
 * Checks that the bound Java enums act as Java enums from C#: names, string form, ordinals, the
 * values array and valueOf all come from the Java constants. AssertEnum runs one generic check per
 * enum type, and a second test covers valueOf with names that are not constants.
 */
using System;
using System.Linq;
using Com.Mixpanel.Android.Java_websocket;
using Com.Mixpanel.Android.Java_websocket.Drafts;
using Com.Mixpanel.Android.Java_websocket.Framing;
using Xunit;

namespace MixPanel.Android.Tests
{
	public class JavaEnumTests
	{
		/// <summary>
		/// Constants and names must be given in declaration order, because ordinals are compared
		/// with 0, 1, 2 and so on. Assert.Same requires valueOf to return the very instance of each
		/// constant.
		/// </summary>
		static void AssertEnum<T> (T [] constants, Func<T []> values, Func<string, T> valueOf, params string [] names) where T : Java.Lang.Enum
		{
			Assert.Equal (names, constants.Select (c => c.Name ()));
			Assert.Equal (names, constants.Select (c => c.ToString ()));
			Assert.Equal (Enumerable.Range (0, names.Length), constants.Select (c => c.Ordinal ()));
			// Values must list the same constants in declaration order.
			Assert.Equal (constants, values ());
			foreach (var constant in constants)
				Assert.Same (constant, valueOf (constant.Name ()));
		}

		[Fact]
		public void ConstantsValueOfAndValuesComeFromTheJavaEnums ()
		{
			AssertEnum (new [] { Draft.CloseHandshakeType.None, Draft.CloseHandshakeType.Oneway, Draft.CloseHandshakeType.Twoway },
				Draft.CloseHandshakeType.Values, Draft.CloseHandshakeType.ValueOf, "NONE", "ONEWAY", "TWOWAY");
			AssertEnum (new [] { Draft.HandshakeState.Matched, Draft.HandshakeState.NotMatched },
				Draft.HandshakeState.Values, Draft.HandshakeState.ValueOf, "MATCHED", "NOT_MATCHED");
			AssertEnum (new [] { WebSocketRole.Client, WebSocketRole.Server }, WebSocketRole.Values, WebSocketRole.ValueOf, "CLIENT", "SERVER");
			AssertEnum (new [] { WebSocketREADYSTATE.NotYetConnected, WebSocketREADYSTATE.Connecting, WebSocketREADYSTATE.Open, WebSocketREADYSTATE.Closing, WebSocketREADYSTATE.Closed },
				WebSocketREADYSTATE.Values, WebSocketREADYSTATE.ValueOf, "NOT_YET_CONNECTED", "CONNECTING", "OPEN", "CLOSING", "CLOSED");
			AssertEnum (new [] { FramedataOpcode.Continuous, FramedataOpcode.Text, FramedataOpcode.Binary, FramedataOpcode.Ping, FramedataOpcode.Pong, FramedataOpcode.Closing },
				FramedataOpcode.Values, FramedataOpcode.ValueOf, "CONTINUOUS", "TEXT", "BINARY", "PING", "PONG", "CLOSING");
		}

		[Fact]
		public void ValueOfANameThatIsNoConstantThrowsAJavaException ()
		{
			// An unknown name throws a Java exception whose message contains that name.
			var e = Assert.ThrowsAny<Java.Lang.Throwable> (() => WebSocketRole.ValueOf ("NOBODY"));
			Assert.Contains ("NOBODY", e.Message);
			// Lookup is case-sensitive: the lowercase form of a real constant also throws.
			Assert.ThrowsAny<Java.Lang.Throwable> (() => Draft.HandshakeState.ValueOf ("matched"));
		}
	}
}
