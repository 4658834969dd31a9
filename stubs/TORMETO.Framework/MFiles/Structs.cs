// Stand-in for M-Files' web-service data types (MFiles.Mfws.Structs), which are not in this
// repository: only the members the library reads.
using System.Runtime.Serialization;

namespace MFiles.Mfws.Structs
{
	/// <summary>The error body the web service answers with: {"Exception": {...}}.</summary>
	[DataContract]
	public class WebServiceError
	{
		[DataMember]
		public ExceptionInfo Exception { get; set; }
	}

	/// <summary>One exception of the server, with the one that caused it.</summary>
	[DataContract]
	public class ExceptionInfo
	{
		[DataMember]
		public string Message { get; set; }

		[DataMember]
		public ExceptionInfo InnerException { get; set; }
	}

	/// <summary>A property value with its data type.</summary>
	[DataContract]
	public class TypedValue
	{
	}
}
