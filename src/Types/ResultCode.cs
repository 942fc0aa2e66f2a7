using Welririx.Core;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// The module's result codes: the framework's (inherited, so that the files of this namespace
	/// that name ResultCode keep them) and the codes that the generated InspectionDetailTypeBase
	/// gives for its own checks, each the framework's code of the same failure.
	/// </summary>
	public class ResultCode : Welririx.Core.ResultCode
	{
		protected ResultCode() { }

		/// <summary>
		/// The code that InspectionDetailTypeBase's parent getters test right after GetChild, where the
		/// other generated getters test the code of a child that GetChild created (30): the new child
		/// takes the key of this component.
		/// </summary>
		public new const long SUCCESS = Component_ObjectCreated;

		/// <summary>A required column is empty.</summary>
		public const long ERROR_INSPECTIONDETAILTYPEBASE_INSPECTIONDETAILTYPEKEY_REQUIRED = (long)Error.Component_ErrorRequired;

		/// <summary>A referenced record is not in the database or not in effect.</summary>
		public const long ERROR_INSPECTIONDETAILTYPEBASE_ACCESSID_INVALID = (long)Error.Component_ErrorInvalidRecord;
		public const long ERROR_INSPECTIONDETAILTYPEBASE_ADDONCONDITIONFORMULA_INVALID = (long)Error.Component_ErrorInvalidRecord;
		public const long ERROR_INSPECTIONDETAILTYPEBASE_ADDONPROCESSSTATE_INVALID = (long)Error.Component_ErrorInvalidRecord;
		public const long ERROR_INSPECTIONDETAILTYPEBASE_INSPECTIONTYPE_INVALID = (long)Error.Component_ErrorInvalidRecord;

		/// <summary>A value of the wrong type for a column.</summary>
		public const long ERROR_INSPECTIONDETAILTYPEBASE_INVALID_ACCESSID = (long)Error.Component_ErrorInvalidValue;
		public const long ERROR_INSPECTIONDETAILTYPEBASE_INVALID_ADDBY = (long)Error.Component_ErrorInvalidValue;
		public const long ERROR_INSPECTIONDETAILTYPEBASE_INVALID_ADDCONDITIONFORMULA = (long)Error.Component_ErrorInvalidValue;
		public const long ERROR_INSPECTIONDETAILTYPEBASE_INVALID_ADDDTTM = (long)Error.Component_ErrorInvalidValue;
		public const long ERROR_INSPECTIONDETAILTYPEBASE_INVALID_ADDONPROCESSSTATE = (long)Error.Component_ErrorInvalidValue;
		public const long ERROR_INSPECTIONDETAILTYPEBASE_INVALID_CLASSNAME = (long)Error.Component_ErrorInvalidValue;
		public const long ERROR_INSPECTIONDETAILTYPEBASE_INVALID_DESCRIPTION = (long)Error.Component_ErrorInvalidValue;
		public const long ERROR_INSPECTIONDETAILTYPEBASE_INVALID_DISPLAYORDER = (long)Error.Component_ErrorInvalidValue;
		public const long ERROR_INSPECTIONDETAILTYPEBASE_INVALID_EFFECTIVEDATE = (long)Error.Component_ErrorInvalidValue;
		public const long ERROR_INSPECTIONDETAILTYPEBASE_INVALID_EXPIREDATE = (long)Error.Component_ErrorInvalidValue;
		public const long ERROR_INSPECTIONDETAILTYPEBASE_INVALID_INSPECTIONDETAILTYPEKEY = (long)Error.Component_ErrorInvalidValue;
		public const long ERROR_INSPECTIONDETAILTYPEBASE_INVALID_INSPECTIONTYPE = (long)Error.Component_ErrorInvalidValue;
		public const long ERROR_INSPECTIONDETAILTYPEBASE_INVALID_MODBY = (long)Error.Component_ErrorInvalidValue;
		public const long ERROR_INSPECTIONDETAILTYPEBASE_INVALID_MODDTTM = (long)Error.Component_ErrorInvalidValue;
		public const long ERROR_INSPECTIONDETAILTYPEBASE_INVALID_PAGEPATH = (long)Error.Component_ErrorInvalidValue;
	}
}
