/*
 * Base implementation of the UDF definition interface. It stores the name, argument count, return
 * type and descriptive text in protected fields and hands them back through virtual getters. The
 * parameterless constructor copies these from the subclass's NexusDB_UDFFunction attribute. The
 * four-argument constructor takes them directly and leaves fUDFAttribute null. Subclasses override
 * GetValue and may set fDescription, fSyntax or fExample in their own constructors.
 */
namespace NexusDB.UDFInterface {
// Class deals with all of the interface requirements and acts as a base
// class for UDF functions


	public class nxBaseUDFFunction : InxUDFFunctionDef{
	//Your function MUST inherit from this class
		
		protected string fName = "";
		protected string fClassName = "";
		protected string fDescription = "";
		protected string fSyntax = "";
		protected string fExample = "";
		protected int fArgCount = 0;
		protected nxSqlReturnTypeType fReturnType = nxSqlReturnTypeType.rttAsArg1x;

		protected NexusDB_UDFFunction fUDFAttribute = null;

		/// <summary>
		/// A subclass reaching this constructor must carry the attribute, since the fields below
		/// are read from fUDFAttribute.
		/// </summary>
		public nxBaseUDFFunction() {
			SetUDFAttribute();
			fName = fUDFAttribute.FunctionName;
			fArgCount = fUDFAttribute.ArgCount;
			fReturnType = fUDFAttribute.ReturnType;
		}

		public nxBaseUDFFunction(string aName, string aClass, 
							int aArgCount, nxSqlReturnTypeType aReturnType){
			fName = aName;
			fClassName = aClass;
			fArgCount = aArgCount;
			fReturnType = aReturnType;
		}

		public void SetUDFAttribute() {
			// Passing false ignores attributes on ancestor classes; if several are found, only the
			// first is used.
			object[] attribs = GetType().GetCustomAttributes(typeof(NexusDB_UDFFunction), false);
			if (attribs.Length > 0) {
				fUDFAttribute = (NexusDB_UDFFunction)attribs[0];
			} else {
				fUDFAttribute = null;			
			}			
		}

		public virtual string GetFunctionName() {
			return fName;
		}

		public virtual nxSqlReturnTypeType GetReturnType() {
			return fReturnType;
		}

		public virtual int GetArgCount() {
			return fArgCount;
		}

		public virtual string GetImplementationDetail() {
			return fClassName;
		}

		public virtual string GetDescription() {
			return fDescription;
		}

		public virtual string GetExample() {
			return fExample;
		}

		public virtual string GetSyntax() {
			return fSyntax;
		}

		public virtual string GetSource() {
			return "";
		}

		public virtual int GetFunctionType() {
			return 0;
		}		

		/// <summary>
		/// Returns null unless a subclass overrides it.
		/// </summary>
		public virtual object	GetValue(InxVariantList Args, InxSqlContext Context) {
			return null;
		}

	}

}//namespace NexusDB.UDFInterface
