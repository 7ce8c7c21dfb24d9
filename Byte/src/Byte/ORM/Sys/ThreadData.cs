using System;
using System.Globalization;

namespace Byte.ORM.Sys
{
    /// <summary>
    /// Данные, принадлежащие текущему потоку.
    /// </summary>
    public class ThreadData
    {
        [ThreadStatic]
        private static ThreadData current;

        /// <summary>
        /// Данные текущего потока; создаются при первом обращении из потока.
        /// </summary>
        public static ThreadData Current => current ?? (current = new ThreadData());

        /// <summary>
        /// Язык данных, заданный для этого потока; null, пока не задан.
        /// </summary>
        public CultureInfo ThreadSpecificCulture { get; set; }
    }
}
