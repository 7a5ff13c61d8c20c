/*
 * String assertions for tests: each method checks a substring or regex condition and, when it
 * fails, throws the test framework's AssertFailedException with the expected value and the actual
 * string in its message.
 */
using System.Text.RegularExpressions;
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace NetSpec
{
	public static class StringExtensions
	{
		public static void ShouldContain(this string s, string expectedString)
		{
			// A null or empty expected string throws ArgumentNullException before the check, so an
			// empty substring, which every string contains, can never pass.
			if (String.IsNullOrEmpty(expectedString)) throw new ArgumentNullException("expectedString", "expected string cannot be null");
			// A null subject counts as containing nothing, so it fails the assertion instead of
			// raising NullReferenceException.
			if ((s == null) || !s.Contains(expectedString))
				throw new AssertFailedException(
					String.Format(@"Did not contain expected string. Expected to contain: <{0}>, Actual: <{1}>", expectedString, s));
		}

		public static void ShouldNotContain(this string s, string unExpectedString)
		{
			if (String.IsNullOrEmpty(unExpectedString)) throw new ArgumentNullException("expectedString", "expected string cannot be null");
			if ((s != null) && s.Contains(unExpectedString))
				throw new AssertFailedException(
					String.Format(@"Contained unexpected string. Not expected to contain: <{0}>, Actual: <{1}>", unExpectedString, s));
		}


		public static void ShouldMatch(this string s, Regex regex)
		{
			if (regex == null) throw new ArgumentNullException("regex", "regex cannot be null");
			if (!regex.IsMatch(s))
				throw new AssertFailedException(
					String.Format(@"Did not match expected pattern of <{0}>, Actual: {1}", regex.ToString(), s));
		}

		public static void ShouldNotMatch(this string s, Regex regex)
		{
			if (regex == null) throw new ArgumentNullException("regex", "regex cannot be null");
			if (regex.IsMatch(s))
				throw new AssertFailedException(
					String.Format(@"Unexpectedly matched pattern of <{0}>, Actual: {1}", regex.ToString(), s));
		}
	}
}
