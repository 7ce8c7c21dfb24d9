namespace RenviTec.CommonResources
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.ComponentModel;
    
    /// <summary>
    /// Универсальный класс для удобного отображения и присвоения перечислений.
    /// </summary>
    /// <typeparam name="T">Тип значения.</typeparam>
    public class EnumHolder<T> where T : struct
    {
        /// <summary>
        /// Описание значения перечислимого типа.
        /// </summary>
        public string Description;

        #region private
        /// <summary>
        /// Значение из перечислимого типа.
        /// </summary>
        public T Value;

        /// <summary>
        /// Содержит значения из перечислимого типа.
        /// </summary>
        private static Dictionary<T, EnumHolder<T>> collection;

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="value">Значение из перечислимого типа.</param>
        /// <param name="description">Зачение описания для перечислимого типа.</param>
        protected EnumHolder(T value, string description)
        {
            this.Value = value;
            this.Description = description;
        }
        #endregion

        #region статический конструктор
        /// <summary>
        /// Конструктор.
        /// </summary>
        static EnumHolder()
        {
            // Runs once for each closed type T. Any exception here makes the type unusable for the
            // rest of the process.
            EnumHolder<T>.collection = new Dictionary<T, EnumHolder<T>>();
            FieldInfo[] mi = typeof(T).GetFields();
            for (int i = 0; i < mi.Length; i++)
            {
                // Мы получаем все поля, в том числе _value.
                // Это приводит к вылету ниже по тексту, это поле пропускаем.
                if ((mi[i].Attributes & FieldAttributes.SpecialName) != 0)
                {
                    continue;
                }

                // Получаем описание атрибутов
                object[] attributes = mi[i].GetCustomAttributes(typeof(BSDescriptionAttribute), false);
                // Enum members are static fields, so they are read with a null target.
                T value = (T)mi[i].GetValue(null);
                string description = String.Empty;
                            // Precedence is BSDescriptionAttribute, then DisplayNameAttribute,
                            // then the member name. With the attribute present but no delegate
                            // set, the description stays empty. The delegate must be assigned
                            // before first use of the type, because the descriptions are fixed in
                            // this constructor.
                            if (attributes != null && attributes.Length > 0)
                            {
                                // Если указан атрибут EnumDescription, получаем id из атрибута 
                                // и вызываем делегат для получения описания по id и Value из 
                                // перечислимого типа.
                                if (BSDescriptionAttribute.OnGetEnumDescription != null)
                                    description = BSDescriptionAttribute.OnGetEnumDescription(((BSDescriptionAttribute)attributes[0]).EnumID,
                                        (int)Convert.ChangeType(value, typeof(int)));
                            }
                            else
                            {
                                // Пробуем получить описание атрибута из атрибута System.ComponentModel.DisplayNameAttribute
                                object[] attrs = mi[i].GetCustomAttributes(typeof(DisplayNameAttribute), false);
                                if (attrs == null || attrs.Length == 0)
                                    description = value.ToString();
                                else
                                    description = ((DisplayNameAttribute)attrs[0]).DisplayName;
                            }
                            // Add throws when two members share a value, such as aliases, so an
                            // enum with duplicate values cannot be used here.
                            EnumHolder<T>.collection.Add(value, new EnumHolder<T>(value, description));
            }
        }
        #endregion

        #region Публичные методы

        /// <summary>
        /// Осуществляет преобразование из перечислимого типа к классу <see cref="EnumHolder<T>"/..
        /// </summary>
        /// <param name="value">Значение из перечислимого типа.</param>
        /// <returns>Экземпляр класса <see cref="EnumHoulder<T>"/>.</returns>
        public static EnumHolder<T> GetItem(T value)
        {
            // Throws KeyNotFoundException for a value that is not a declared member, such as a
            // flag combination. The implicit conversion from T throws the same way.
            return collection[value];
        }
        #endregion

        #region Перегруженные операторы

        /// <summary>
        /// Неявное явное преобразование типа.
        /// </summary>
        /// <param name="holder">Экземпляр класса <see cref="EnumHolder<T>"/.</param>
        /// <returns>Значение из перечислимого типа.</returns>
        public static implicit operator T(EnumHolder<T> holder)
        {
            // Throws NullReferenceException when the holder is null.
            return holder.Value;
        }

        /// <summary>
        /// Неявное явное преобразование типа.
        /// </summary>
        /// <param name="value">Значение из перечислимого типа.</param>
        /// <returns>Экземпляр класса <see cref="EnumHolder<T>"/..</returns>
        public static implicit operator EnumHolder<T>(T value)
        {
            return EnumHolder<T>.GetItem(value);
        }
        #endregion

        #region Переопределенные методы

        /// <summary>
        /// Возвращает строковое описание значения.
        /// </summary>
        /// <returns>Строковое описание.</returns>
        public override string ToString()
        {
            return Description;
        }

        /// <summary>
        /// Определяет, равен ли текущий экземпляр указанному объекту 
        /// или другому <see cref="EnumHolder<T>"/>..
        /// </summary>
        /// <param name="obj">Объект для сравнения с текущим объектом.</param>
        /// <returns>true, если указанный объект равен текущему объекту; 
        /// в противном случае — false.</returns>
        public override bool Equals(object obj)
        {
            // Equality compares the wrapped values, so a holder also equals a bare T with the same
            // value.
            if (object.ReferenceEquals(this, obj))
                return true;
            EnumHolder<T> holder = obj as EnumHolder<T>;
            if (holder != null)
                return this.Value.Equals(holder.Value);
            else if (obj is T)
                return this.Value.Equals((T)obj);
            else
                return false;
        }

        /// <summary>
        /// Служит хэш-функцией для структуры.
        /// </summary>
        /// <returns>Хеш-кодтекущего объекта.</returns>
        public override int GetHashCode()
        {
            return this.Value.GetHashCode();
        }

        #endregion

        #region Перегруженные операторы

        /// <summary>
        /// Сравнивает два экземпляра <see cref="EnumHolder<T>"/> на равенство.
        /// </summary>
        /// <param name="h1">Первый экземпляр класса <see cref="EnumHolder<T>"/>.</param>
        /// <param name="h2">Второй экземпляр класса <see cref="EnumHolder<T>"/>.</param>
        /// <returns>true, если экземпляры равны;
        /// в противном случае — false.</returns>
        public static bool operator ==(EnumHolder<T> h1, EnumHolder<T> h2)
        {
            // Two nulls are equal, and null never equals a holder.
            if (object.ReferenceEquals(h1, null))
                return object.ReferenceEquals(h2, null);
            return h1.Equals(h2);
        }

        /// <summary>
        /// Сравнивает два экземпляра <see cref="EnumHolder<T>"/> на неравенство.
        /// </summary>
        /// <param name="h1">Первый экземпляр класса <see cref="EnumHolder<T>"/>.</param>
        /// <param name="h2">Второй экземпляр класса <see cref="EnumHolder<T>"/>.</param>
        /// <returns>true, если объекты не равны;
        /// в противном случае — false.</returns>
        public static bool operator !=(EnumHolder<T> h1, EnumHolder<T> h2)
        {
            return !(h1 == h2);
        }
        #endregion
    }
}
