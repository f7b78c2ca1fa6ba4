using System;
using System.Collections.Generic;

namespace BRARARIO.Common
{
    public static class EnumerableExtension
    {
        /// <summary>
        /// Runs the action on each item in turn.
        /// </summary>
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source)
            {
                action(item);
            }
        }
    }
}
