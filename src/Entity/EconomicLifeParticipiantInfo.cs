using System.Runtime.InteropServices;

using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
	/// <summary>
	/// AutoDual builds a class interface from the member layout, so adding or reordering members
	/// changes what COM clients bind to.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public abstract class EconomicLifeParticipiantInfo : ComObjectSafety
	{
		[RequiredLength(MinLength = 1, MaxLength = 10, PropertyName = "Код в общероссийском классификаторе предприятий и организаций")]
		public string Okpo { get; set; }
		[RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "Структурное подразделение")]
		public string StructuredUnit { get; set; }
		[RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Информация для участника документооборота")]
		public string InfoForDocflowParticipiant { get; set; }		
		public AddressData AddressData { get; set; }
		public ContactData ContactData { get; set; }
		public BankingData BankingData { get; set; }
	}
}
