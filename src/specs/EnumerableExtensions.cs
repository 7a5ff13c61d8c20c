/*
 * Membership assertions for any non-generic sequence, built on a private linear search that both
 * public methods share.
 */
using System.Collections;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace NetSpec
{
	public static class EnumerableExtensions
	{
		public static void ShouldContain(this IEnumerable enumerable, object element)
		{
			if (!enumerable.Contains(element))
				throw new AssertFailedException("The expected item was not contained in the enumerable");
		}

		public static void ShouldNotContain(this IEnumerable enumerable, object element)
		{
			if (enumerable.Contains(element))
				throw new AssertFailedException("The unexpected item was contained in the enumerable");
		}

		private static bool Contains(this IEnumerable enumerable, object obj)
		{
			// A null sequence is reported as a test failure rather than a NullReferenceException.
			if (enumerable == null) throw new AssertFailedException("Could not check the enumerable because it is null");
			foreach (var o in enumerable)
			{
				// Static object.Equals handles null on either side, so a null element matches a
				// null search value.
				if (Equals(o, obj)) return true;
			}
			return false;
		}
	}
}
