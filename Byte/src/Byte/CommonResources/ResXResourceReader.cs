using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Xml.Linq;

namespace Byte.CommonResources
{
	/// <summary>
	/// Reads the data entries (name, value, comment) of a .resx file. The enumerator yields the
	/// text when isValueOnly is true, otherwise the whole ResXNode.
	/// </summary>
	public class ResXResourceReader : IResourceReader
	{
		private readonly Dictionary<string, ResXNode> resources = new Dictionary<string, ResXNode>();
		private readonly bool isValueOnly;

		public ResXResourceReader(string fileName, bool isValueOnly) : this(XDocument.Load(fileName), isValueOnly) { }

		public ResXResourceReader(Stream stream, bool isValueOnly) : this(XDocument.Load(stream), isValueOnly) { }

		private ResXResourceReader(XDocument document, bool isValueOnly)
		{
			this.isValueOnly = isValueOnly;
			foreach (XElement data in document.Root.Elements("data"))
				resources[(string)data.Attribute("name")] = new ResXNode((string)data.Element("value"), (string)data.Element("comment"));
		}

		public IDictionaryEnumerator GetEnumerator() => new DictionaryEnumerator(resources.GetEnumerator(), isValueOnly);

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

		public void Close() { }

		public void Dispose() { }
	}
}
