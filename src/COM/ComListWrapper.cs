namespace Jalmevo.Client.Api.COM
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>
    ///     Класс-обёртка для безопасного получения объектов из COM
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ComListWrapper : IList
    {
        /// <summary>
        ///     Экземпляр завёрнутого списка
        /// </summary>
        private readonly IList _wrappedList;

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="ComListWrapper"/>.
        /// </summary>
        /// <param name="_listToWrap">Оборачиваемый список.</param>
        internal ComListWrapper(IList _listToWrap)
        {
            // The list is neither copied nor checked for null. A null list only fails, with
            // NullReferenceException, when a member is first used. The wrapper and the caller
            // share one list, so a change made through either is seen by both.
            _wrappedList = _listToWrap;
        }

        #region Члены IList

        /// <summary>
        /// Возвращает перечислитель элементов списка.
        /// </summary>
        /// <returns>
        /// Перечислитель элементов списка.
        /// </returns>
        /// <filterpriority>1</filterpriority>
        public IEnumerator GetEnumerator()
        {
            // Enumeration follows the wrapped list's own rules. If that list changes while it is
            // being enumerated, the wrapped list's enumerator decides what happens, not this
            // class.
            return _wrappedList.GetEnumerator();
        }

        /// <summary>
        /// Копирует элементы списка в указанный одномерный массив, начиная с заданного индекса.
        /// </summary>
        /// <param name="_array">Одномерный массив, в который копируются элементы списка.</param>
        /// <param name="_index">Отсчет с нуля в массиве, с которого следует начинать копирование.</param>
        public void CopyTo(Array _array, int _index)
        {
            // Bounds and type checks on the target array come from the wrapped list. Its
            // exceptions pass through unchanged.
            _wrappedList.CopyTo(_array, _index);
        }

        /// <summary>
        /// Возвращает число элементов, содержащихся в списке. 
        /// </summary>
        /// <returns>
        /// Число элементов, содержащихся в списке.
        /// </returns>
        /// <filterpriority>1</filterpriority>
        public int Count
        {
            get { return _wrappedList.Count; }
        }

        /// <summary>
        /// Возвращает объект, который можно использовать для синхронизации доступа к списку. 
        /// </summary>
        /// <returns>
        /// Объект, который можно использовать для синхронизации доступа к списку.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        public object SyncRoot
        {
            // This returns the wrapped list's own lock object. Locking it therefore also guards
            // access made directly through that list.
            get { return _wrappedList.SyncRoot; }
        }

        /// <summary>
        /// Получает значение, указывающее, является ли доступ к списку синхронизированным (потокобезопасным). 
        /// </summary>
        /// <returns>
        /// Значение true, если доступ к списку синхронизирован; в противном случае — значение false.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        public bool IsSynchronized
        {
            get { return _wrappedList.IsSynchronized; }
        }

        /// <summary>
        /// Добавляет объект в список. 
        /// </summary>
        /// <param name="_value">Объект, добавляемый в список.</param>
        /// <returns>
        /// Индекс (отсчет с нуля) добавленного объекта.
        /// </returns>
        /// <filterpriority>1</filterpriority>
        public int Add(object _value)
        {
            // Every mutating member forwards straight to the wrapped list. A read-only or
            // fixed-size list throws here just as it would if called directly.
            return _wrappedList.Add(_value);
        }

        /// <summary>
        /// Получение значения, указывающего, содержится ли указанный объект в списке. 
        /// </summary>
        /// <param name="_value">Искомый объект.</param>
        /// <returns>
        /// Значение true, если объект содержится в списке; в противном случае — значение false.
        /// </returns>
        /// <filterpriority>1</filterpriority>
        public bool Contains(object _value)
        {
            return _wrappedList.Contains(_value);
        }

        /// <summary>
        /// Удаляет все объекты из списка. 
        /// </summary>
        /// <filterpriority>1</filterpriority>
        public void Clear()
        {
            _wrappedList.Clear();
        }

        /// <summary>
        /// Получение индекса указанного объекта в списке. 
        /// </summary>
        /// <param name="_value">Искомый объект.</param>
        /// <returns>
        /// Отсчет (с 0) объекта в списке.
        /// </returns>
        /// <filterpriority>1</filterpriority>
        public int IndexOf(object _value)
        {
            return _wrappedList.IndexOf(_value);
        }

        /// <summary>
        /// Вставляет объект в список по указанному отсчету. 
        /// </summary>
        /// <param name="_index">Отсчет, по которому следует вставить объект.</param>
        /// <param name="_value">Вставляемый объект.</param>
        /// <filterpriority>1</filterpriority>
        public void Insert(int _index, object _value)
        {
            // Index range rules, such as allowing an index equal to Count, are those of the
            // wrapped list.
            _wrappedList.Insert(_index, _value);
        }

        /// <summary>
        /// Удаляет указанный объект из списка. 
        /// </summary>
        /// <param name="_value">Удаляемый объект.</param>
        /// <filterpriority>1</filterpriority>
        public void Remove(object _value)
        {
            _wrappedList.Remove(_value);
        }

        /// <summary>
        /// Удаляет объект, расположенный в указанном отсчете, из списка. 
        /// </summary>
        /// <param name="_index">Отсчет удаляемого объекта.</param>
        /// <filterpriority>1</filterpriority>
        public void RemoveAt(int _index)
        {
            _wrappedList.RemoveAt(_index);
        }

        /// <summary>
        /// Получает или задает элемент списка по указанному отсчету.
        /// </summary>
        /// <returns>
        /// Элемент списка.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        public object this[int _index]
        {
            get { return _wrappedList[_index]; }
            // A setter on a read-only wrapped list throws. The wrapper adds no check of its own.
            set { _wrappedList[_index] = value; }
        }

        /// <summary>
        /// Возвращает значение, которое указывает, доступен ли список только для чтения. 
        /// </summary>
        /// <returns>
        /// Значение true, если список доступен только для чтения; в противном случае — значение false.
        /// </returns>
        /// <filterpriority>1</filterpriority>
        public bool IsReadOnly
        {
            // The wrapper never changes these flags. They always match the wrapped list.
            get { return _wrappedList.IsReadOnly; }
        }

        /// <summary>
        /// Возвращает значение, которое указывает, имеет ли список фиксированный размер.
        /// </summary>
        /// <returns>
        /// Значение true, если список имеет фиксированный размер; в противном случае — значение false.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        public bool IsFixedSize
        {
            get { return _wrappedList.IsFixedSize; }
        }

        #endregion
    }
}
