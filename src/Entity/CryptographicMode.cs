namespace Jalmevo.Client.Api.Entity
{
	/// <summary>
	/// Режим работы с закрытыми ключами ЭП (передается серверу в настройках пользователя)
	/// </summary>
	public enum CryptographicMode
	{
		/// <summary>
		/// Ключи ЭП используются на уровне подразделения
		/// </summary>
		OnDepartmentLevel = 0
	}
}
