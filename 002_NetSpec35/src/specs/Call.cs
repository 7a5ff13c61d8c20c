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

		public delegate void VoidCodeBlock();
	}
}
