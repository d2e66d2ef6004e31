// Stand-in for the maker's Jalmevo.Api.ClientShared library (data shared by the Jalmevo API server and this SDK):
// the account information that GET API/GetMyAccountInfo answers (XmlSerializer, root "AccountInfo").
using System;
using System.Xml.Serialization;

namespace Jalmevo.Api.ClientShared.Entity.AccountInfo
{
    /// <summary>
    /// Сведения об учётной записи абонента.
    /// </summary>
    [XmlRoot("AccountInfo")]
    public class AccountInfo
    {
        public string JalmevoId { get; set; }

        public string Login { get; set; }

        public string Password { get; set; }

        public bool IsBlocked { get; set; }

        public string BlockingReason { get; set; }

        public string ExternalId { get; set; }

        public DateTime DateLastAuthentication { get; set; }

        [XmlIgnore]
        public bool DateLastAuthenticationSpecified { get; set; }

        public DateTime ChangeDate { get; set; }

        [XmlIgnore]
        public bool ChangeDateSpecified { get; set; }

        public FnsRegistrationStatusType FnsRegistrationStatus { get; set; }

        public ClientData ClientData { get; set; }

        [XmlArrayItem("TariffInfo")]
        public TariffInfo[] TariffInfos { get; set; }

        public OrganizationStructureType OrganizationStructure { get; set; }

        public EmployeeInfoType EmployeeInfo { get; set; }
    }

    /// <summary>
    /// Состояние регистрации учётной записи в ФНС.
    /// </summary>
    public class FnsRegistrationStatusType
    {
        public string Code { get; set; }

        public string Description { get; set; }

        public DateTime ChangedDate { get; set; }
    }

    /// <summary>
    /// Организационная структура абонента.
    /// </summary>
    public class OrganizationStructureType
    {
        public DepartmentStructuredInfoType RootDepartment { get; set; }
    }
}
