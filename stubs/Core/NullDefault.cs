// Stand-in for the vendor framework's null defaults: the value a field holds while it is null.
using System;

namespace Welririx.Core.Business
{
	public static class NullDefault
	{
		public const int IntDefault = int.MinValue;
		public const short ShortDefault = short.MinValue;
		public const long LongDefault = long.MinValue;
		public const double DoubleDefault = double.MinValue;
		public const decimal DecimalDefault = decimal.MinValue;
		public const string StringDefault = "";
		public static readonly DateTime DateTimeDefault = DateTime.MinValue;

		/// <summary>The null default of a field's type.</summary>
		public static object For(Type type)
		{
			if (type == typeof(int)) return IntDefault;
			if (type == typeof(short)) return ShortDefault;
			if (type == typeof(long)) return LongDefault;
			if (type == typeof(double)) return DoubleDefault;
			if (type == typeof(decimal)) return DecimalDefault;
			if (type == typeof(DateTime)) return DateTimeDefault;
			if (type == typeof(bool)) return false;
			if (type == typeof(string)) return StringDefault;
			return null;
		}

		public static bool IsDefault(object value)
		{
			return value == null || value is DBNull || (value is string s && s == StringDefault) || (value is int i && i == IntDefault)
				|| (value is short sh && sh == ShortDefault) || (value is long l && l == LongDefault)
				|| (value is double d && d == DoubleDefault) || (value is decimal m && m == DecimalDefault)
				|| (value is DateTime t && t == DateTime.MinValue);
		}
	}
}
