// Stand-in for the vendor framework's Result: success or failure of a call, with severity, code
// and message. Results collect with + and Add; the first entry is reachable as [0].
using System;
using System.Collections;
using System.Collections.Generic;

namespace Welririx.Core
{
	public enum ResultSeverity
	{
		Success = 0, Information = 1, Warning = 2, ErrorContinue = 3, Error = 4, Severe = 5, Critical = 6, Fatal = 7, Unexpected = 8,
		ERR = Error, ERROR = Error, SEVERITY_ERRORWITHPRCDNOTSUCCESFUL = Error, ValidationError = Error,
		SEVERITY_ERROR = Error, Invalid = Error, SevereError = Severe, ErrorMustAbort = Critical,
		Stop = Fatal, bphSeverityHALT = Fatal, bphSeverityFATAL = Fatal, Exception = Unexpected,
		Inform = Information, Event = Information, Debug = Information, Ignore = Success
	}

	/// <summary>The framework's own result codes.</summary>
	public enum Error : long
	{
		Component_Add = 2001, Component_Update = 2002, Component_Delete = 2003, Component_Load = 2004,
		Component_ErrorRequired = 2010, Component_ErrorInvalidValue = 28011, Component_ErrorNotEffective = 2029,
		Component_ErrorInvalidRecord = 2030, Component_ObjectCreated = 30, NoDataFound = 100,
		Component_SecurityReadOnly = 2033,
		Component_ErrorChild = 2035, Component_WarningComponentDoesNotExist = 2036
	}

	/// <summary>The framework's result codes; a module's own ResultCode class derives from it and keeps them.</summary>
	public class ResultCode
	{
		protected ResultCode() { }

		public const long SUCCESS = 0;
		public const long Component_ObjectCreated = 30;
		public const long NoDataFound = 100;
		public const long DATANOTFOUND = NoDataFound;
		public const long Component_ErrorInvalidValue = (long)Error.Component_ErrorInvalidValue;
		public const long COMPONENT_INVALIDVALUE = Component_ErrorInvalidValue;
		public const long Component_ErrorNotEffective = (long)Error.Component_ErrorNotEffective;
		public const long Component_ErrorChild = (long)Error.Component_ErrorChild;
		public const long Component_WarningComponentDoesNotExist = (long)Error.Component_WarningComponentDoesNotExist;
	}

	[Serializable]
	public class Result : IEnumerable<Result>
	{
		private readonly List<Result> m_Items = new List<Result>();

		public long Code { get; set; }
		public ResultSeverity Severity { get; set; }
		public string Message { get; set; }
		public Exception Exception { get; set; }

		public Result() { }
		public Result(long code, ResultSeverity severity) : this(code, severity, (string)null) { }
		public Result(long code, ResultSeverity severity, string message) { Code = code; Severity = severity; Message = message; }
		public Result(long code, ResultSeverity severity, Exception x) : this(code, severity, x?.Message) { Exception = x; }
		public Result(long code, string message) : this(code, ResultSeverity.Error, message) { }
		public Result(long code, ResultSeverity severity, string message, Exception x) : this(code, severity, message) { Exception = x; }
		/// <summary>A result with a technical text besides the message for the user; the stand-in keeps the message.</summary>
		public Result(long code, string technicalText, ResultSeverity severity, string message) : this(code, severity, message) { }
		/// <summary>A result whose message was read from the given resources.</summary>
		public Result(long code, System.Resources.ResourceManager resources, ResultSeverity severity, string message) : this(code, severity, message) { }

		/// <summary>The code of a value whose type the component does not take.</summary>
		public const long DATATYPENOTSUPPORTED = (long)Error.Component_ErrorInvalidValue;
		/// <summary>The severity of a result made from an exception.</summary>
		public const ResultSeverity STANDARD_EXCEPTION_SEVERITY = ResultSeverity.Error;

		public static Result Success { get { return new Result(ResultCode.SUCCESS, ResultSeverity.Success); } }
		public static Result NoDataFound { get { return new Result(ResultCode.NoDataFound, ResultSeverity.Warning, "No data found"); } }

		/// <summary>The entries of this result: itself first, then what was added.</summary>
		private IEnumerable<Result> Entries
		{
			get
			{
				yield return this;
				foreach (Result r in m_Items)
					foreach (Result e in r.Entries)
						yield return e;
			}
		}

		public int Count { get { int n = 0; foreach (Result r in Entries) n++; return n; } }

		/// <summary>The failing entries first, so that [0] names the first failure.</summary>
		public Result this[int index]
		{
			get
			{
				List<Result> list = new List<Result>();
				foreach (Result r in Entries) if (r.IsFailure) list.Add(r);
				foreach (Result r in Entries) if (!r.IsFailure && r.Code != ResultCode.SUCCESS) list.Add(r);
				foreach (Result r in Entries) if (!r.IsFailure && r.Code == ResultCode.SUCCESS) list.Add(r);
				return list[index];
			}
		}

		private bool IsFailure { get { return Severity >= ResultSeverity.Error; } }

		public bool IsSuccess { get { foreach (Result r in Entries) if (r.IsFailure) return false; return true; } }
		public bool HasFailed { get { return !IsSuccess; } }
		public bool IsNoDataFound { get { foreach (Result r in Entries) if (r.Code == ResultCode.NoDataFound) return true; return false; } }

		public Result Add(Result other)
		{
			if (other == null) return this;
			if (other.Code == ResultCode.SUCCESS && other.Severity == ResultSeverity.Success && other.m_Items.Count == 0) return this;
			if (Code == ResultCode.SUCCESS && Severity == ResultSeverity.Success && m_Items.Count == 0) return other;
			Result sum = new Result(Code, Severity, Message) { Exception = Exception };
			sum.m_Items.AddRange(m_Items);
			sum.m_Items.Add(other);
			return sum;
		}

		public Result Add(long code, ResultSeverity severity, string message) { return Add(new Result(code, severity, message)); }

		public static Result operator +(Result a, Result b) { return (object)a == null ? b : a.Add(b); }

		/// <summary>Results are equal when they hold the same entries by code and severity (so a load's result equals Result.NoDataFound when it found nothing).</summary>
		public static bool operator ==(Result a, Result b)
		{
			if (ReferenceEquals(a, b)) return true;
			if ((object)a == null || (object)b == null || a.Count != b.Count) return false;
			using (IEnumerator<Result> x = a.Entries.GetEnumerator(), y = b.Entries.GetEnumerator())
				while (x.MoveNext() && y.MoveNext())
					if (x.Current.Code != y.Current.Code || x.Current.Severity != y.Current.Severity) return false;
			return true;
		}

		public static bool operator !=(Result a, Result b) { return !(a == b); }
		public override bool Equals(object obj) { return obj is Result r && this == r; }
		public override int GetHashCode() { return Code.GetHashCode() ^ Severity.GetHashCode(); }

		/// <summary>The messages of the entries, failures first, for a log line.</summary>
		public string Description
		{
			get
			{
				List<string> parts = new List<string>();
				for (int i = 0; i < Count; i++) if (!string.IsNullOrEmpty(this[i].Message)) parts.Add(this[i].Message);
				return string.Join("; ", parts);
			}
		}

		public IEnumerator<Result> GetEnumerator() { return Entries.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

		private static readonly string[] s_SeverityNames = { "Success", "Information", "Warning", "ErrorContinue", "Error", "Severe", "Critical", "Fatal", "Unexpected" };

		/// <summary>The severity's own name (the enum has several names for each value).</summary>
		private static string SeverityName(ResultSeverity s) { int i = (int)s; return i >= 0 && i < s_SeverityNames.Length ? s_SeverityNames[i] : i.ToString(); }

		public override string ToString()
		{
			List<string> parts = new List<string>();
			foreach (Result r in Entries) if (r.Code != ResultCode.SUCCESS || r.Message != null) parts.Add(SeverityName(r.Severity) + " " + r.Code + ": " + r.Message);
			return parts.Count == 0 ? "Success" : string.Join("; ", parts);
		}
	}

	/// <summary>A failing result thrown as an exception.</summary>
	[Serializable]
	public class ResultException : Exception
	{
		public ResultException(Result result) : this(result == null ? null : result.ToString(), result) { }
		public ResultException(string message, Result result) : base(message) { Result = result; }
		public Result Result { get; private set; }
	}
}
