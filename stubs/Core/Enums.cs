// Stand-in for the vendor framework's enumerations and result codes. Where the files name one
// value several ways, each name is declared with one meaning (the same value).
using System;

namespace Welririx.Core.Data
{
	/// <summary>How an operative compares its column with its value.</summary>
	public enum ComparisonOperator
	{
		Equal = 0, Equals = Equal, EqualsTo = Equal, EqualTo = Equal, IsEqualTo = Equal,
		NotEqual = 1, NotEquals = NotEqual, NotEqualTo = NotEqual, DoesNotEqual = NotEqual,
		LessThan = 2,
		LessThanOrEqual = 3, LessThanOrEqualTo = LessThanOrEqual, LessThanOrEquals = LessThanOrEqual, LessThanEqual = LessThanOrEqual,
		IsLessThanOrEqualTo = LessThanOrEqual, IsNotGreaterThan = LessThanOrEqual,
		GreaterThan = 4, IsGreaterThan = GreaterThan,
		GreaterThanOrEqual = 5, GreaterThanOrEquals = GreaterThanOrEqual,
		Like = 6,
		/// <summary>IS: with the value "null" (or null) the column is null.</summary>
		Is = 7, IsNull = Is
	}

	/// <summary>How a nest of operatives joins: And, Or, or None for the default (the first item of a nest, which has nothing before it).</summary>
	public enum Concatinator
	{
		None = 0, Nothing = None, Default = None, Start = None,
		And = 1, AND = And, and = And,
		Or = 2, or = Or
	}

	public enum OrderByDirection { Ascending = 0, Descending = 1 }

	/// <summary>The constants of the older query interface.</summary>
	public static class CDBConstants
	{
		public const ComparisonOperator COMPARISON_EQUALS = ComparisonOperator.Equal;
		public const ComparisonOperator COMPARISON_NOT_EQUAL = ComparisonOperator.NotEqual;
		public const ComparisonOperator COMPARISON_LESS = ComparisonOperator.LessThan;
		public const ComparisonOperator COMPARISON_LESS_EQUAL = ComparisonOperator.LessThanOrEqual;
		public const ComparisonOperator COMPARISON_GREATER = ComparisonOperator.GreaterThan;
		public const ComparisonOperator COMPARISON_GREATER_EQUAL = ComparisonOperator.GreaterThanOrEqual;
		public const ComparisonOperator COMPARISON_LIKE = ComparisonOperator.Like;
		public const ComparisonOperator COMPARISON_IS = ComparisonOperator.Is;
		public const Concatinator LOGIC_AND = Concatinator.And;
		public const Concatinator LOGIC_OR = Concatinator.Or;
		public const Concatinator CONCAT_FIRST = Concatinator.None;
	}

	/// <summary>
	/// What a component is doing. The generated CheckAllRequired skips the key check while the
	/// component is being added (its key is assigned by Add); each name that the files use for
	/// that state means Adding.
	/// </summary>
	public enum ComponentProcessStatus
	{
		Idle = 0,
		Adding = 1, Add = Adding, ADD = Adding, AddProcess = Adding, AddingData = Adding, nprocsAdding = Adding,
		Insert = Adding, Inserting = Adding, INSERTING = Adding, Inserted = Adding, New = Adding, NEW = Adding,
		Creating = Adding, Initializing = Adding, AssociationCreated = Adding, NullRec = Adding, Pending = Adding,
		InEventHandler = Adding,
		Updating = 2,
		Deleting = 3, Delete = Deleting, Deleted = Deleting, Removed = Deleting, Detached = Deleting,
		Loading = 4
	}

	/// <summary>Result codes of the child life cycle: New is the code of a child that GetChild created.</summary>
	public enum LifeCycle : long { New = ResultCode.Component_ObjectCreated }

	/// <summary>
	/// The kind of a table, as the schema records it: the low byte is the kind's letter ('T' table,
	/// 'C' code table, 'A' association or link, 'S' system table), the higher bits are options.
	/// Each name that the files use stands for one of these.
	/// </summary>
	[Flags]
	public enum TableType
	{
		None = 0,
		Table = 'T', TABLE = Table, TableST = Table, Standard = Table, Std = Table, StandardTable = Table, Normal = Table,
		Main = Table, MAIN = Table, Primary = Table, PrimaryTable = Table, Parent = Table, ParentTable = Table, Root = Table,
		BaseTable = Table, RegularEntityTable = Table, REGULAR_USER_TABLE = Table, Business = Table, Bo = Table,
		OBJECT_TABLE = Table, Hub = Table, Component = Table, ComponentTable = Table, DataAndObjModel = Table,
		Transaction = Table, TransactionDriven = Table, TRHeader = Table, STHeader = Table, Detail = Table,
		DetailTable = Table, LogTable = Table,
		MasterTable = 'C', CodeTable = MasterTable, ReferenceTable = MasterTable, Type = MasterTable,
		ExtensibleType = MasterTable, Descriptor = MasterTable,
		Link = 'A', LINK = Link, LinkTable = Link, LinkObject = Link, Relation = Link, Association = Link,
		System = 'S', SYSTEM = System, CONTROL_TABLE = System, FW = System,
		SupportsEffectiveDating = 0x100, KeepInSearchIndex = 0x200, IsComponentModel = 0x400, MIGRATABLE = 0x800,
		TRACK_CHANGES = 0x1000, BTAudited = 0x2000, DataWarehouse = 0x4000, Editable = 0x8000, Required = 0x10000,
		Admin = 0x20000, Nu = 0x40000, PK = 0x80000
	}

	/// <summary>Options of a component's add or update in a batch: SkipCheckChildren leaves out CheckChildrenInDatabase.</summary>
	[Flags]
	public enum ComponentBatchFlags
	{
		None = 0,
		SkipCheckChildren = 1, SkipCheckChildrenFlag = SkipCheckChildren
	}

	/// <summary>Result codes of the data layer.</summary>
	public enum DataErrors : long
	{
		/// <summary>The code of a child that GetChild created (it was not found among the children).</summary>
		NOT_FOUND = ResultCode.Component_ObjectCreated,
		INVALID_VALUE = (long)Error.Component_ErrorInvalidValue,
		NOT_EFFECTIVE = (long)Error.Component_ErrorNotEffective
	}

	/// <summary>Result codes of the data layer, as constants.</summary>
	public static class DbErrors
	{
		public const long CDbError_InvalidValue = (long)Error.Component_ErrorInvalidValue;
		public const long CDbError_ComponentNotEffective = (long)Error.Component_ErrorNotEffective;
	}
}

namespace Welririx.Core
{
	/// <summary>The severities under their other names.</summary>
	public static class ResultSeverities
	{
		public const ResultSeverity Success = ResultSeverity.Success;
		public const ResultSeverity Information = ResultSeverity.Information;
		public const ResultSeverity Warning = ResultSeverity.Warning;
		public const ResultSeverity Error = ResultSeverity.Error;
		public const ResultSeverity Fatal = ResultSeverity.Fatal;
	}

	/// <summary>The severities under another name.</summary>
	public static class Severity
	{
		public const ResultSeverity Error = ResultSeverity.Error;
	}

	/// <summary>
	/// Framework result codes under the names that the files use. The code that GetChild gives
	/// for a child it created (30) goes by several names too.
	/// </summary>
	public static class DataResultCode
	{
		public const long eDBCanNotAutoLoadObject = ResultCode.Component_ObjectCreated;
		public const long eDBReqFieldsMissing = (long)Error.Component_ErrorRequired;
		public const long eDBNotEffectiveDated = (long)Error.Component_ErrorNotEffective;
		public const long eDBRecordNotFoundSC = (long)Error.Component_ErrorInvalidRecord;
		public const long eObjectInvalidValue = (long)Error.Component_ErrorInvalidValue;
	}

	public static class ErrorCodes
	{
		public const long PARENT_COMPONENT_NOT_FOUND = ResultCode.Component_ObjectCreated;
		public const long COMPONENT_INVALID_VALUE = (long)Error.Component_ErrorInvalidValue;
		public const long COMPONENT_ErrorOnSetDataValue = COMPONENT_INVALID_VALUE;
	}

	public static class StandardCodes
	{
		public const long PARENT_RECORD_NOT_EFFECTIVE = (long)Error.Component_ErrorNotEffective;
	}

	public enum ResultStatus : long { NOACTION = ResultCode.Component_ObjectCreated }

	public enum Errors : long { ERRORS_SELTAVO_INVALID_VALUE = (long)Error.Component_ErrorInvalidValue }

	public enum DataResultValue : long { DATA_COMPONENT_ERROR_INVALID_VALUE = (long)Error.Component_ErrorInvalidValue }

	public enum DatabaseResultValue : long { DATABASE_COMPONENT_ERROR_NOT_EFFECTIVE = (long)Error.Component_ErrorNotEffective }

	public enum ComponentErrors : long { COMPONENT_EFFECTIVE_DATE_ERROR = (long)Error.Component_ErrorNotEffective }

	public enum ErrorNumber : long { mmSysComponentBaseErrorInvalidValue = (long)Error.Component_ErrorInvalidValue }

	public enum GlobalErrors : long { InvalidPropertyData = (long)Error.Component_ErrorInvalidValue }

	public enum ResultItem : long
	{
		ADD_OPERATION_FAILED = (long)Error.Component_Add,
		UPDATE_OPERATION_FAILED = (long)Error.Component_Update,
		DELETE_OPERATION_FAILED = (long)Error.Component_Delete,
		ERROR_SETTING_DATA_VALUE = (long)Error.Component_ErrorInvalidValue
	}

	public static class MessageCode
	{
		public enum Code : long { COMPONENT_ErrorInvalidValue = (long)Error.Component_ErrorInvalidValue }
	}

	/// <summary>Values that the framework writes for "no value".</summary>
	public static class Constants
	{
		/// <summary>The single space that an employee reference holds when it names no employee.</summary>
		public const string SpaceString = " ";
	}

	/// <summary>The product families of the framework; the licensing and permits family is the trade license's.</summary>
	public enum ProductFamily { LicensingAndPermits = 5 }

	/// <summary>Framework result codes, as constants.</summary>
	public static class SystemResultCode
	{
		public const long Component_ErrorInvalidPropertyValue = (long)Error.Component_ErrorInvalidValue;
	}

	/// <summary>Framework result codes under their older names.</summary>
	public enum CoreErrors : long
	{
		COMPONENT_ERROR_INVALIDVALUE = (long)Error.Component_ErrorInvalidValue,
		COMPONENT_REQUIRED = (long)Error.Component_ErrorRequired,
		COMPONENT_ERROR_ISEFFECTIVE = (long)Error.Component_ErrorNotEffective,
		COMPONENT_ERROR_INDB_ELSE = (long)Error.Component_ErrorInvalidRecord,
		/// <summary>The code of a child that GetChild created (it holds no record yet).</summary>
		COMPONENT_NULLRECORD = ResultCode.Component_ObjectCreated,
		COMPONENT_SECURITY_RO = (long)Error.Component_SecurityReadOnly
	}

	/// <summary>Framework result codes under their older names.</summary>
	public enum WelririxError : long
	{
		COMPONENT_INVALID_VALUE = (long)Error.Component_ErrorInvalidValue,
		COMPONENT_REQUIRED = (long)Error.Component_ErrorRequired,
		COMPONENT_ERROR_NOT_EFFECTIVE = (long)Error.Component_ErrorNotEffective,
		COMPONENT_ERROR_INVALID_RECORD = (long)Error.Component_ErrorInvalidRecord,
		/// <summary>The code of a child that GetChild created (it is not loaded yet).</summary>
		NOT_LOADED = ResultCode.Component_ObjectCreated
	}
}

namespace Welririx.Core.Resource
{
	/// <summary>Framework result codes of the resource layer.</summary>
	public static class ResultCode
	{
		/// <summary>The code of a child that GetChild created.</summary>
		public const long ComponentDependancyChainBroken = Welririx.Core.ResultCode.Component_ObjectCreated;
	}
}

namespace Welririx.Core.UserMetadata
{
	/// <summary>How far a record is shown on the dynamic portal.</summary>
	public enum DPLevel { NullDefault = 0, Hidden = 1, ReadOnly = 2, Editable = 3 }
}
