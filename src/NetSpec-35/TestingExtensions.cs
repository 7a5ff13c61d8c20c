/*
 * Equality and identity assertions on any object: each method forwards to the matching MSTest
 * Assert call, and ShouldBe/ShouldNotBe are aliases for value equality, not reference identity.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace NetSpec
{
	public static class TestingExtensions
	{
		public static void ShouldBe(this object o, object expected)
		{
			o.ShouldEqual(expected);
		}

		public static void ShouldEqual(this object o, object expected)
		{
			// Expected goes first so the failure message labels both values correctly.
			Assert.AreEqual(expected, o);
		}

		public static void ShouldNotBe(this object o, object notExpected)
		{
			o.ShouldNotEqual(notExpected);
		}

		public static void ShouldNotEqual(this object o, object notExpected)
		{
			Assert.AreNotEqual(o, notExpected);
		}

		public static void ShouldBeSameAs(this object o, object expected)
		{
			Assert.AreSame(expected, o);
		}

		public static void ShouldNotBeSameAs(this object o, object notExpected)
		{
			Assert.AreNotSame(o, notExpected);
		}
	}
}
