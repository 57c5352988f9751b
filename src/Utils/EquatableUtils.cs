using System.Collections.Generic;

namespace PELDEBEX.Utils.Common
{
	/// <summary>
	/// Helpers for value equality and for hash codes folded field by field.
	/// </summary>
	public static class EquatableUtils
	{
		/// <summary>
		/// Folds value's hash (0 for null) into hash; the order of the calls matters.
		/// </summary>
		public static int GetObjectHashCode<T>(T value, int hash)
		{
			int valueHash = value == null ? 0 : value.GetHashCode();
			return unchecked(hash * 31 + valueHash);
		}

		public static bool EqualTo<T>(T a, T b)
		{
			return EqualityComparer<T>.Default.Equals(a, b);
		}
	}
}
