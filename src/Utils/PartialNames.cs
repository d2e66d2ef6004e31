namespace Jalmevo.Client.Api.Utils
{
	/// <summary>
	/// Части полного имени (порядок: фамилия, имя, отчество); значение = индекс в имени, разбитом по пробелам
	/// </summary>
	internal enum PartialNames
	{
		/// <summary>
		/// Фамилия
		/// </summary>
		LastName = 0,

		/// <summary>
		/// Имя
		/// </summary>
		FirstName = 1,

		/// <summary>
		/// Отчество (всё, что идет после имени)
		/// </summary>
		Patronymic = 2
	}
}
