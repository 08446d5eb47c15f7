using System;
using System.Collections.Generic;

namespace CodePlex.Resourceful {
	/// <summary>
	/// Helpers over sequences.
	/// </summary>
	public static class Utils {
		public static void ForEach<T>(IEnumerable<T> items, Operation<T> operation) {
			foreach (T item in items) {
				operation(item);
			}
		}

		/// <summary>
		/// Returns the first item that matches, or the default when none does.
		/// </summary>
		public static T Find<T>(IEnumerable<T> items, Predicate<T> match) {
			foreach (T item in items) {
				if (match(item)) {
					return item;
				}
			}
			return default(T);
		}

		/// <summary>
		/// Returns a new list of the items in the order of their IComparable&lt;T&gt;.
		/// </summary>
		public static List<T> Sort<T>(IEnumerable<T> items) where T : IComparable<T> {
			List<T> sorted = new List<T>(items);
			sorted.Sort();
			return sorted;
		}
	}
}
