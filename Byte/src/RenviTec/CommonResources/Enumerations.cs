/*
 * Returns the text of the DescriptionAttribute on an enum value's declared member, or the value's
 * ToString() text when the member has no such attribute.
 */
namespace RenviTec.CommonResources
{
    using System;
    using System.ComponentModel;
    
    /// <summary>
    /// класс для работы с уникальными строковыми значениями для перечислений.
    /// </summary>
    public static class Enumerations
    {
        /// <summary>
        /// получить строковое значение перечисления.
        /// </summary>
        /// <param name="enumItem">перечисление.</param>
        public static string GetDescriptionAttribute(Enum enumItem)
        {
            Type type = enumItem.GetType();
            // The member is found by the name ToString() produces, so a value with no single named
            // member, such as a flags combination like "A, B", matches nothing and falls back to
            // that text.
            System.Reflection.MemberInfo[] members = type.GetMember(enumItem.ToString());
            if ((members != null) && (members.Length > 0)) 
            {
                object[] attributes = members[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
                if ((attributes != null) && (attributes.Length > 0))
                {
                    return ((DescriptionAttribute)attributes[0]).Description;
                }
            }
            return enumItem.ToString();
        }
    }
}
