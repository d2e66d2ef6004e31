using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
	/// <summary>
	/// Участник документооборота с "Соглашением".
	/// </summary>
	public class FormalizedDocumentDocflowParticipantWithAgreement : FormalizedDocumentDocflowParticipant, IParticipantWithAgreement
	{
		/// <summary>
		/// Конструктор класса.
		/// </summary>
		public FormalizedDocumentDocflowParticipantWithAgreement()
		{
			// Agreement starts as an empty Agreement instead of null, so its fields can be filled
			// in directly. A caller can still assign null afterwards.
			Agreement = new Agreement();
		}

		/// <summary>
		/// Соглашение об обмене электронными документами (при наличии). 
		/// </summary>
		public IAgreement Agreement { get; set; }

		/// <summary>
		/// Идентификатор Участника документооборота.
		/// Обязательность поля - Обязательно.
		/// </summary>
		[Required("\"Идентификатор участника документооборота\"")]
		public override string Identifier { get; set; }
	}
}
