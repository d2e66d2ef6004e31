using System;
using System.Collections.Generic;

namespace Jalmevo.Client.Api.Entity.Staff
{
    /// <summary>
    /// Сущность Организационная структура для сотрудника(история)
    /// </summary>
    public class Department
    {
        /// <summary>
        /// Инициализация экземпляров
        /// </summary>
        public Department()
        {
            // Starts empty so a tree can be built by adding child departments. A leaf department
            // has an empty list, not null.
            SubDepartments = new List<Department>();
            // Adding an employee here does not set Employee.Department. Only the caller keeps the
            // two sides of the link in step.
            Employees = new List<Employee>();
        }

        /// <summary>
        /// Идентификатор департамента
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Имя департамента
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// Список подразделений верхнего уровня
        /// </summary>
        public IList<Department> SubDepartments { get; set; }

        /// <summary>
        /// Список сотрудников подразделения
        /// </summary>
        public IList<Employee> Employees { get; set; }
    }

    /// <summary>
    /// Сущность Сотрудник
    /// </summary>
    public class Employee
    {

        /// <summary>
        /// Идентификатор сотрудника
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Имя сотрудника
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// Департамент, к которому принадлежит сотрудник
        /// </summary>
        public Department Department { get; set; }

        /// <summary>
        /// Возможность выполнения действий над данным пользователем
        /// </summary>
        public EmployeePermissionData Permissions { get; set; }
    }
}
