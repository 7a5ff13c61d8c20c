/*
 * Wraps a parameterless delegate so a test can assert that running it throws a given exception
 * type.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace NetSpec
{
	public class Call
	{
		public static Call To(VoidCodeBlock voidCodeBlock)
		{
			return new Call(voidCodeBlock);
		}

		private VoidCodeBlock _block;

		private Call(VoidCodeBlock block)
		{
			_block = block;
		}

		public void ShouldThrow<TException>() where TException : Exception
		{
			// The catch also accepts subclasses of TException, and any other exception propagates
			// unchanged.
			try
			{
				_block();
			}
			catch (TException)
			{
				return;
			}
			throw new AssertFailedException(String.Format("Expected exception of type <{0}> but none was thrown", typeof(TException)));
		}

		public delegate void VoidCodeBlock();
	}
}
