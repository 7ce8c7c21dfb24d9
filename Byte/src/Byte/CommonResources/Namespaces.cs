/*
 * Collects namespace names as string constants, including the combined Byte.ORM form; const values
 * are copied into the code that uses them.
 */
namespace Byte.CommonResources
{
	public static class Namespaces
	{
		public const string Byte = "Byte";
		public const string ORM = "ORM";
		public const string Byte_ORM = "Byte.ORM";
		/// <summary>
		/// Same as Byte_ORM with a trailing period, so a type name can be appended directly.
		/// </summary>
		public const string Byte_ORM_dot = "Byte.ORM.";
		public const string AppPlatform = "AppPlatform";
		public const string BizArch = "BizArch";
		public const string SerializationData = "SerializationData";
		public const string MD = "MD";
		public const string ServerForms = "ServerForms";
		public const string ClientClasses = "ClientClasses";
		public const string Client = "Client";
		public const string CRM = "CRM";
		public const string Sys = "Sys";
	}
}
