/*
 * A plain mutable data holder for an employee. AccountInfo fills it with a Guid ID, a "last first
 * middle" name, permissions, email, SNILS, certificates and allowed departments.
 */
using System;
using System.Collections.Generic;
using Jalmevo.Client.Api.Entity.AccountInfo;

namespace Jalmevo.Client.Api.Entity.Staff
{
    public class EmployeeInfo
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public EmployeePermissionData Permissions { get; set; }
        public string Email { get; set; }
        public IEnumerable<Entity.AccountInfo.Certificate> Certificates { get; set; }
        public string Snils { get; set; }
        public string Position { get; set; }
        public IEnumerable<Department> AccessAllowedDepartments { get; set; }
    }
}
