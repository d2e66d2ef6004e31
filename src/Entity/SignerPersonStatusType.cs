namespace Jalmevo.Client.Api.Entity
{
	/// <summary>
	/// (Подписант.Статус) Статус подписанта
	/// </summary>
	public enum SignerPersonStatusType
	{
		/// <summary>
		/// 1 - работник организации продавца товаров (работ, услуг, имущественных прав)
		/// </summary>
		EmployeeOfTheOrganizationSellerOfGoods = 1,

		/// <summary>
		/// 2 - работник организации - составителя информации продавца
		/// </summary>
		EmployeeOfTheOrganization = 2,

		/// <summary>
		/// 3 - работник иной уполномоченной организации
		/// </summary>
		OtherAuthorizedEmployeeOfTheOrganization = 3,

		/// <summary>
		/// 4 - уполномоченное физическое лицо, в том числе индивидуальный предприниматель
		/// </summary>
		AuthorizedIndividual = 4,

		/// <summary>
		/// 5 - лицо, совершившее сделку, операцию и ответственное за ее оформление и за подписание счетов-фактур
		/// </summary>
		PersonWhoHasCommittedTheTransactionAndIsResponsibleForItsDesignAndForTheSigningOfInvoices = 5,

		/// <summary>
		/// 6 - лицо, ответственное за оформление свершившегося события и за подписание счетов-фактур
		/// </summary>
		PersonResponsibleForProcessingTheEventsOfWhatHappenedAndForSigningInvoices = 6
	}
}
