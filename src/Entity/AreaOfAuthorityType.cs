namespace Jalmevo.Client.Api.Entity
{
	/// <summary>
	/// (Подписант.ОблПолн) Область полномочий подписанта
	/// </summary>
	public enum AreaOfAuthorityType
	{
		/// <summary>
		/// 0 - лицо, ответственное за подписание счетов-фактур
		/// </summary>
		PersonResponsibleForSigningInvoices = 0,

		/// <summary>
		/// 1 - лицо, совершившее сделку, операцию
		/// </summary>
		PersoWhoHasCommittedTheTransaction = 1,

		/// <summary>
		/// 2 - лицо, совершившее сделку, операцию и ответственное за ее оформление
		/// </summary>
		PersonWhoHasCommittedTheTransactionAndResponsibleForItsProcessing = 2,

		/// <summary>
		/// 3 - лицо, ответственное за оформление свершившегося события
		/// </summary>
		PersonResponsibleForProcessingTheTventsOfWhatHappened = 3,

		/// <summary>
		/// 4 - лицо, совершившее сделку, операцию и ответственное за подписание счетов-фактур
		/// </summary>
		PersonWhoHasCommittedTheTransactionAndIsResponsibleForTheSigningOfInvoices = 4,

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
