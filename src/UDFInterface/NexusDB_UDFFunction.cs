namespace NexusDB.UDFInterface {

	using System;

	/// <summary>
	/// Attribute Class 'NexusDB_UDFFunction'
	/// Use this attribute against each UDF class to identify a function for use with NexusDB
	/// </summary>
	public class NexusDB_UDFFunction: Attribute{
		/// <summary>
		/// 'FunctionName' is the name by which the function will be identified to NexusDB
		/// </summary>
		public readonly string FunctionName;
		/// <summary>
		/// 'ArgCount' is the expected number of arguments to the function
		/// </summary>
		public readonly int	ArgCount;
		/// <summary>
		/// <code>"rttAsArg1x"</code>	means the return value will be the same as the type of the first parameter <br/>
		///<code>"rttAsArg2x"</code>	means the return value will be the same as the type of the second parameter <br/>
		///<code>"rttExplicit"</code>	means the functon will set the return type explicitly <br/>
		/// <code>retTypes</code> are from the enumeration, <code>nxSqlReturnTypeType</code>
		/// <seealso cref="nxSqlReturnTypeType" />
		/// </summary>
		public readonly nxSqlReturnTypeType	ReturnType;

		/// <summary>
		/// Fields are readonly, so a definition is fixed once the attribute is applied. The
		/// arguments are stored as given, without checks.
		/// </summary>
		public NexusDB_UDFFunction(string functionName, int argCount, nxSqlReturnTypeType returnType) {
			FunctionName = functionName;
			ArgCount = argCount;
			ReturnType = returnType;
		}

	}
}//namespace NexusDB.UDFInterface
