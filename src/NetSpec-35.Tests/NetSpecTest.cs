/*
 * Tests NetSpec's assertion extensions: true statements must return normally, false ones must
 * throw exactly AssertFailedException, and a missing expectation throws ArgumentNullException.
 * Call.To wraps a block so that ShouldThrow can check what the block raises.
 */
using System;
using System.Text.RegularExpressions;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace NetSpec.Tests
{
	[TestClass]
	public class NetSpecTest
	{
		/// <summary>
		/// ThrowsExactly rejects subclasses of AssertFailedException, and returning the exception
		/// lets callers inspect its message.
		/// </summary>
		private static AssertFailedException Fails(Action assertion)
		{
			return Assert.ThrowsExactly<AssertFailedException>(assertion);
		}

		[TestMethod]
		public void Object_assertions_pass_on_true_and_fail_on_false_statements()
		{
			var o = new object();
			5.ShouldEqual(5);
			"a".ShouldBe("a");
			5.ShouldNotEqual(6);
			"a".ShouldNotBe("b");
			o.ShouldBeSameAs(o);
			o.ShouldNotBeSameAs(new object());
			// The failure message must name the expected value.
			Fails(() => 5.ShouldEqual(6)).Message.ShouldContain("expected: 6");
			Fails(() => "a".ShouldBe("b"));
			Fails(() => 5.ShouldNotEqual(5));
			Fails(() => "a".ShouldNotBe("a"));
			Fails(() => o.ShouldBeSameAs(new object()));
			Fails(() => o.ShouldNotBeSameAs(o));
		}

		[TestMethod]
		public void String_assertions_pass_on_true_and_fail_on_false_statements()
		{
			"spec".ShouldContain("pe");
			"spec".ShouldNotContain("x");
			"spec".ShouldMatch(new Regex("^sp"));
			"spec".ShouldNotMatch(new Regex("^x"));
			Fails(() => "spec".ShouldContain("x"));
			// A null string fails the assertion instead of throwing an argument error.
			Fails(() => ((string)null).ShouldContain("x"));
			Fails(() => "spec".ShouldNotContain("pe"));
			Fails(() => "spec".ShouldMatch(new Regex("^x")));
			Fails(() => "spec".ShouldNotMatch(new Regex("^sp")));
		}

		[TestMethod]
		public void Enumerable_assertions_pass_on_true_and_fail_on_false_statements()
		{
			var list = new[] { 1, 2 };
			list.ShouldContain(2);
			list.ShouldNotContain(3);
			Fails(() => list.ShouldContain(3));
			Fails(() => list.ShouldNotContain(2));
		}

		[TestMethod]
		public void Assertions_reject_missing_expectations_and_null_enumerables()
		{
			// An empty substring is refused in the same way as a null one.
			Assert.ThrowsExactly<ArgumentNullException>(() => "spec".ShouldContain(""));
			Assert.ThrowsExactly<ArgumentNullException>(() => "spec".ShouldNotContain(null));
			Assert.ThrowsExactly<ArgumentNullException>(() => "spec".ShouldMatch(null));
			Assert.ThrowsExactly<ArgumentNullException>(() => "spec".ShouldNotMatch(null));
			// A null enumerable is an assertion failure, not an argument error.
			Fails(() => ((int[])null).ShouldContain(1));
			Fails(() => ((int[])null).ShouldNotContain(1));
		}

		[TestMethod]
		public void Call_should_throw_passes_when_the_block_throws_and_fails_when_it_does_not()
		{
			// ArgumentNullException derives from ArgumentException, so a subtype satisfies
			// ShouldThrow.
			Call.To(() => { throw new ArgumentNullException(); }).ShouldThrow<ArgumentException>();
			// When nothing is thrown, the message names the expected exception type.
			Fails(() => Call.To(() => { }).ShouldThrow<ArgumentException>()).Message.ShouldContain("ArgumentException");
		}

		[TestMethod]
		public void Call_should_throw_lets_an_exception_of_another_type_reach_the_caller()
		{
			// An exception of an unrelated type passes through ShouldThrow unchanged.
			Assert.ThrowsExactly<InvalidOperationException>(() => Call.To(() => { throw new InvalidOperationException(); }).ShouldThrow<ArgumentException>());
		}
	}
}
