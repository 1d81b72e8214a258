// Stand-in for Boo.Lang, the Boo language's runtime, not the real one: the one call src/ makes.
using System;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		/// <summary>As Boo compares: numbers by value whatever their types, else Equals; null equals only null.</summary>
		public static bool EqualityOperator(object lhs, object rhs)
		{
			if (lhs == null || rhs == null) return lhs == rhs;
			if (IsNumber(lhs) && IsNumber(rhs))
				return lhs is decimal || rhs is decimal ? Convert.ToDecimal(lhs) == Convert.ToDecimal(rhs) : Convert.ToDouble(lhs) == Convert.ToDouble(rhs);
			return lhs.Equals(rhs);
		}

		static bool IsNumber(object o) => o is sbyte || o is byte || o is short || o is ushort || o is int || o is uint
			|| o is long || o is ulong || o is float || o is double || o is decimal || o is char;
	}
}
