namespace RenviTec.CommonResources
{
	/// <summary>
	/// The AclConstants static class provides a set of constants that are
	/// related to the ACL representation.
	/// </summary>
	public static class AclConstants
	{
		/// <summary>
		/// The TagW constant contains the value of a lowercase "f".
		/// </summary>
		public const byte TagW = (byte)'f';

		/// <summary>
		/// The NullValue constant is an array that holds the single TagW byte.
		/// </summary>
        public readonly static byte[] NullValue = new byte[] { AclConstants.TagW };
	}
}
