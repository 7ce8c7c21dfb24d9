/*
 * A ResourceSet that reports ResXResourceReader and ResXResourceWriter as its default types and
 * fills itself from a ResXResourceReader over a file or a stream.
 */
using System;
using System.IO;
using System.Resources;

namespace Byte.CommonResources
{
	// intercepts GetDefaultWriter/GetDefaultReader, crucial for resource manager concept
	public class ResXResourceSet : ResourceSet
	{
		public override Type GetDefaultReader() => typeof(ResXResourceReader);

		public override Type GetDefaultWriter() => typeof(ResXResourceWriter);

		public ResXResourceSet(string fileName) : base(new ResXResourceReader(fileName, true)) { }
		public ResXResourceSet(Stream stream) : base(new ResXResourceReader(stream, true)) { }
	}
}
