/*
 * Converts an account-info DTO from the shared API layer into a client object for .NET callers
 * through IAccountInfo and for COM clients through IComAccountInfo. All copying happens once, in
 * the constructor. Optional dates are copied only when their Specified flag is set. Nested DTOs
 * become ClientData, TariffInfo, Department and EmployeeInfo objects through private helpers, and
 * the organization tree is flattened into one list. The COM members are explicit interface
 * implementations over the same state that turn dates into strings and lists into ComListWrapper.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using Jalmevo.Api.ClientShared.Entity.AccountInfo;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.COM.AccountInfo;
using Jalmevo.Client.Api.Entity.Staff;

namespace Jalmevo.Client.Api.Entity.AccountInfo
{
	/// <summary>
	/// With ClassInterfaceType.None, COM clients see only the declared interfaces, and
	/// IComAccountInfo is the default one.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(IComAccountInfo))]
	public class AccountInfo : ComObjectSafety, IComAccountInfo, IAccountInfo
	{
		#region Fields

		/// <summary>
		/// Stored as the concrete type so the same instance can be returned through both
		/// IFnsRegistrationStatus and IComFnsRegistrationStatus; it stays null when the DTO has no
		/// registration status.
		/// </summary>
		private readonly FnsRegistrationStatus _fnsRegistrationStatus;

		public AccountInfo(Jalmevo.Api.ClientShared.Entity.AccountInfo.AccountInfo accountInfoDto)
		{
			if (accountInfoDto == null)
			{
				throw new ArgumentNullException("accountInfoDto");
			}

			JalmevoId = accountInfoDto.JalmevoId;
			Login = accountInfoDto.Login;
			Password = accountInfoDto.Password;
			IsBlocked = accountInfoDto.IsBlocked;
			BlockingReason = accountInfoDto.BlockingReason;
			ExternalId = accountInfoDto.ExternalId;

			// The Specified flag tells whether the DTO actually carried the date; when it is false
			// the nullable property stays null instead of taking whatever value the DTO field
			// holds.
			if (accountInfoDto.DateLastAuthenticationSpecified)
			{
				DateLastAuthentication = accountInfoDto.DateLastAuthentication;
			}

			if (accountInfoDto.ChangeDateSpecified)
			{
				ChangeDate = accountInfoDto.ChangeDate;
			}

			if (accountInfoDto.FnsRegistrationStatus != null)
			{
				// FnsRegistrationStatus has internal setters, so an object initializer inside this
				// assembly is how it gets its values.
				_fnsRegistrationStatus = new FnsRegistrationStatus
				{
                    Description = accountInfoDto.FnsRegistrationStatus.Description,
                    Code = accountInfoDto.FnsRegistrationStatus.Code,
                    ChangedDate = accountInfoDto.FnsRegistrationStatus.ChangedDate
				};
			}

			// ClientData's constructor throws ArgumentNullException for a null DTO, so an account
			// whose DTO lacks ClientData fails to convert as a whole.
			ClientData = new ClientData(accountInfoDto.ClientData);

			// When TariffInfos is null or empty, an empty list is used, so the property is never
			// null.
			var tariffInfosUnit = new List<TariffInfo>();
			if (accountInfoDto.TariffInfos != null && accountInfoDto.TariffInfos.Length > 0)
			{
				tariffInfosUnit = accountInfoDto.TariffInfos.Select(ti => new TariffInfo(ti)).ToList();
			}
			TariffInfos = tariffInfosUnit.AsReadOnly();

            // The list starts with the root department, followed by each subdepartment and then
            // all of that subdepartment's descendants. It is empty, not null, when there is no
            // structure or no root.
            var departmentUnits = new List<Department>();
            if (accountInfoDto.OrganizationStructure != null && accountInfoDto.OrganizationStructure.RootDepartment != null)
            {
                var department = GetDepartmentUnit(accountInfoDto.OrganizationStructure.RootDepartment);
                departmentUnits.Add(department);
                departmentUnits.AddRange(GetAllSubDepartments(accountInfoDto.OrganizationStructure.RootDepartment));
            }

            DepartmentUnits = departmentUnits.AsReadOnly();

            EmployeeInfo = GetEmployeeInfo(accountInfoDto.EmployeeInfo);
		}

	    /// <summary>
	    /// Returns null for a missing DTO. Guid.Parse throws on a malformed ID, which fails the
	    /// whole constructor. Name joins last, first and middle name with spaces, so "L", "F" and a
	    /// null middle name give "L F " with a trailing space. Permissions is a direct cast, so the
	    /// underlying value carries over unchanged.
	    /// </summary>
	    private EmployeeInfo GetEmployeeInfo(EmployeeInfoType employeeInfo)
	    {
	        if (employeeInfo == null)
	        {
	            return null;
	        }

	        return new EmployeeInfo
	        {
                Id = Guid.Parse(employeeInfo.ID),
                Name = string.Format("{0} {1} {2}", employeeInfo.Name.LastName, employeeInfo.Name.FirstName,employeeInfo.Name.MiddleName),
                Permissions = (EmployeePermissionData)employeeInfo.Permissions,
                Email = employeeInfo.Email,
                Snils = employeeInfo.Snils,
                Certificates = GetCertificates(employeeInfo.Certificates),
                AccessAllowedDepartments = GetAccessAllowedDepartments(employeeInfo.AccessAllowedDepartments)
            };
	    }

	    /// <summary>
	    /// Returns null, not an empty sequence, for a null array. The result is a deferred LINQ
	    /// query, so every enumeration parses the IDs again and creates new Department objects.
	    /// </summary>
	    private IEnumerable<Department> GetAccessAllowedDepartments(DepartmentShortInfoType[] accessAllowedDepartments)
	    {
	        if (accessAllowedDepartments == null)
	        {
	            return null;
	        }

            return accessAllowedDepartments.Select(x => new Department{Id = Guid.Parse(x.ID), Name = x.Name});
	    }

	    /// <summary>
	    /// Follows the same rules as GetAccessAllowedDepartments: null for a null array, and new
	    /// Certificate objects on every enumeration.
	    /// </summary>
	    private IEnumerable<Certificate> GetCertificates(CertificateType[] certificateTypes)
	    {
	        if (certificateTypes == null)
	        {
	            return null;
	        }

	        return certificateTypes.Select(x => new Certificate(x));
	    }

	    /// <summary>
	    /// Converts one department and its employees but not its subdepartments. new Guid(string)
	    /// throws FormatException for a malformed ID. Employees are materialized at once with
	    /// ToList, and each employee's name is built as "last first middle".
	    /// </summary>
	    private Department GetDepartmentUnit(DepartmentStructuredInfoType dep)
        {
            var departmentUnit = new Department
            {
                Id = new Guid(dep.ID),
                Name = dep.Name,
                Employees = dep.Employees.Select(s =>
                {
                    var employee = new Employee();
                    employee.Id = new Guid(s.ID);
                    employee.Name = s.Name.LastName + " " + s.Name.FirstName + " " + s.Name.MiddleName;
                    employee.Permissions = (EmployeePermissionData)s.Permissions;
                    return employee;
                }).ToList()
            };
            return departmentUnit;
        }

        /// <summary>
        /// Collects all descendants of rootDepartment, excluding rootDepartment itself, in
        /// depth-first pre-order. Example: root R with children A and B, where A has child A1,
        /// yields A, A1, B, and the constructor puts R in front. Parent links are not kept.
        /// </summary>
        private List<Department> GetAllSubDepartments(DepartmentStructuredInfoType rootDepartment)
        {
            var result = new List<Department>();

            // A null SubDepartments array is treated as empty, so leaf departments end the
            // recursion.
            foreach (var dep in rootDepartment.SubDepartments ?? Enumerable.Empty<DepartmentStructuredInfoType>())
            {
                //Получаем Unit для текущего подразделения
                var department = GetDepartmentUnit(dep);

                result.Add(department);

                if (dep.SubDepartments != null && dep.SubDepartments.Any())
                {
                    var subDepartments = GetAllSubDepartments(dep);
                    result.AddRange(subDepartments);
                }
            }
            return result;
        }

	    #endregion

		#region Implementation of IAccountInfo

		/// <summary>
		///     Получить JalmevoIdentifier.
		/// </summary>
		public string JalmevoId { get; private set; }

		/// <summary>
		///     Получить логин.
		/// </summary>
		public string Login { get; private set; }

		/// <summary>
		///     Получить пароль.
		/// </summary>
		public string Password { get; private set; }

		/// <summary>
		///     Учетная запись заблокирована.
		/// </summary>
		public bool IsBlocked { get; private set; }

		/// <summary>
		///     Причина блокировки.
		/// </summary>
		public string BlockingReason { get; private set; }

		/// <summary>
		///     Внешний идентификатор клиента.
		/// </summary>
		public string ExternalId { get; private set; }

		/// <summary>
		///     Дата последней авторизации.
		/// </summary>
		public DateTime? DateLastAuthentication { get; private set; }

		/// <summary>
		///     Дата последнего изменения данной записи клиента.
		/// </summary>
		public DateTime? ChangeDate { get; private set; }

		/// <summary>
		///     Тип ПО.
		/// </summary>
		[Obsolete(@"Тип ПО не поддерживается")]
        public int SoftwareType
        {
            get
            {
                // Always -1; nothing is read from the account data.
                return -1;
            }
        }

		/// <summary>
		/// Статус регистрации.
		/// </summary>
		public IFnsRegistrationStatus FnsRegistrationStatus
		{
			get
			{
				return _fnsRegistrationStatus;
			}
		}

		/// <summary>
		/// Данные клиента.
		/// </summary>
        public IClientData ClientData { get; private set; }

		/// <summary>
		///     Тарифные планы.
		/// </summary>
		public ReadOnlyCollection<TariffInfo> TariffInfos { get; private set; }

        /// <summary>
        ///  Подразделения.
        /// </summary>
        public ReadOnlyCollection<Department> DepartmentUnits { get; private set; }

        #endregion

	    public EmployeeInfo EmployeeInfo { get; private set; }

	    #region Implementation of IComAccountInfo

		/// <summary>
		/// Статус регистрации.
		/// </summary>
		IComFnsRegistrationStatus IComAccountInfo.FnsRegistrationStatus
		{
			get
			{
				return _fnsRegistrationStatus;
			}
		}

		/// <summary>
		/// Данные клиента.
		/// </summary>
        IComClientData IComAccountInfo.ClientData
		{
            get
            {
                // The cast succeeds because the constructor always stores a ClientData, which
                // implements IComClientData.
                return (IComClientData)ClientData;
            }
		}

		/// <summary>
		///     Получает или задает дату последней авторизации.
		/// </summary>
		string IComAccountInfo.DateLastAuthentication
		{
			get
			{
				if (!DateLastAuthentication.HasValue)
				{
					return null;
				}
				// Invariant culture gives the same month/day/year text with 24-hour time on every
				// machine; a missing date reaches COM as null.
				return DateLastAuthentication.Value.ToString(CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		///     Получает или задает дату последнего изменения данной записи клиента.
		/// </summary>
		string IComAccountInfo.ChangeDate
		{
			get
			{
				if (!ChangeDate.HasValue)
				{
					return null;
				}
				return ChangeDate.Value.ToString(CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		///     Получить тарифные планы.
		/// </summary>
		ComListWrapper IComAccountInfo.TariffInfos
		{
			get
			{
				// A new wrapper is created on every read, over the same read-only collection.
				return new ComListWrapper(TariffInfos);
			}
		}

		#endregion
	}
}
