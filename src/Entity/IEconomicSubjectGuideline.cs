namespace Jalmevo.Client.Api.Entity
{
	/// <summary>
	/// Сведения об экономическом субъекте – индивидуальном предпринимателе, руководителе организации или ином уполномоченном лице, составившим и направившим руководство по формированию счетов-фактур
	/// </summary>
    public class IEconomicSubjectGuideline
    {
		/// <summary>
		/// Статус лица
		/// </summary>
		public string ParticipantStatus { get; set; }

		/// <summary>
		/// Фамилия, имя, отчество
		/// </summary>
		public string Name { get; set; }
    }
}
