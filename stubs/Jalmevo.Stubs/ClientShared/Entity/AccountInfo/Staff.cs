// Stand-in for the maker's Jalmevo.Api.ClientShared library (data shared by the Jalmevo API server and this SDK):
// the account's employee and its departments (API/GetMyAccountInfo, API/GetFullTaskInfo). Permissions are a bit
// mask that the SDK casts to its EmployeePermissionData.
using System.Xml.Serialization;

namespace Jalmevo.Api.ClientShared.Entity.AccountInfo
{
    /// <summary>
    /// Сотрудник, от имени которого работает клиент.
    /// </summary>
    public class EmployeeInfoType
    {
        public string ID { get; set; }

        public PersonNameType Name { get; set; }

        public int Permissions { get; set; }

        public string Email { get; set; }

        public string Snils { get; set; }

        [XmlArrayItem("Certificate")]
        public CertificateType[] Certificates { get; set; }

        [XmlArrayItem("Department")]
        public DepartmentShortInfoType[] AccessAllowedDepartments { get; set; }
    }

    public class DepartmentShortInfoType
    {
        public string ID { get; set; }

        public string Name { get; set; }
    }

    /// <summary>
    /// Подразделение со своими сотрудниками и подчинёнными подразделениями.
    /// </summary>
    public class DepartmentStructuredInfoType
    {
        public DepartmentStructuredInfoType()
        {
            Employees = new DepartmentEmployeeType[0];
            SubDepartments = new DepartmentStructuredInfoType[0];
        }

        public string ID { get; set; }

        public string Name { get; set; }

        [XmlArrayItem("Employee")]
        public DepartmentEmployeeType[] Employees { get; set; }

        [XmlArrayItem("Department")]
        public DepartmentStructuredInfoType[] SubDepartments { get; set; }
    }

    public class DepartmentEmployeeType
    {
        public string ID { get; set; }

        public PersonNameType Name { get; set; }

        public int Permissions { get; set; }
    }
}
