namespace NexusDB.UDFInterface {

	using System;
	using System.Collections;
	using System.Reflection;

	/// <summary>
	/// Function definitions are gathered once, in the constructor. Count and Function then only
	/// read that list.
	/// </summary>
	public class nxUDFLoader : InxUDFLoader {
	// Class deals with all of the interface requirements and acts as a base
	// class for UDF function loaders

		private ArrayList	fFunctions = new ArrayList();


		public nxUDFLoader() {
			GetFunctions();
		}

		protected void	GetFunctions() {
			// This function is called from the nxUDFLoader() constructor
			// It introspects the assembly looking for classes with the NexusDB_UDFFunction
			// attribute, using this to create a representative function object.
			//
			Assembly assem = this.GetType().Assembly;
			// Only public types are scanned, so a UDF class must be public to be found. The
			// assembly is the one holding the runtime loader type.
			Type[] types = assem.GetExportedTypes();
			foreach (Type t in types) {
				object[] attribs = t.GetCustomAttributes(typeof(NexusDB_UDFFunction), false);
				if (attribs.Length > 0) {
					NexusDB_UDFFunction		function = (NexusDB_UDFFunction)attribs[0];
					// The implementation detail is the full type name of the attributed class.
					fFunctions.Add(new nxBaseUDFFunction(function.FunctionName, t.ToString(), function.ArgCount, function.ReturnType));
				}
			}
		}
		
		public int Count() {
			return fFunctions.Count;
		}

		/// <summary>
		/// An index outside 0..Count()-1 makes ArrayList throw.
		/// </summary>
		public InxUDFFunctionDef Function(int index) {
			return fFunctions[index] as InxUDFFunctionDef;
		}
	}
}//namespace NexusDB.UDFInterface
