/*
 * Four string constants; three carry the STR_ prefix and GetCustomDrawParams does not.
 */
using System;

namespace Byte.ORM.Sys
{
    public static class GridConstants
    {
        public const string STR_MemoEdit = "MemoEdit";
        public const string STR_MultiEdit = "MultiEdit";
        public const string STR_StuClassSelect = "StuClassSelect";
        public const string GetCustomDrawParams = "GetCustomDrawParams";
    }
}
