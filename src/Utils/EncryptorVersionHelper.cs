/*
 * Reads the installed cryptography COM component's version and enforces a minimum.
 * GetEncryptorVersion creates the component by CLSID and reads Version, wrapping a creation
 * failure and a read failure in InvalidOperationException with different messages.
 * MinimalVersionCheck compares the result with MinimalVersion.
 */
using System;
using System.Runtime.InteropServices;
using TISystemsTTCCryptoAXLib;

namespace Jalmevo.Client.Api.Utils
{
	internal class EncryptorVersionHelper
	{
		public static string MinimalVersion = "1.10.7.0";

		public static string GetEncryptorVersion()
		{
			Encryptor encryptor = null;
			try
			{
				encryptor = (Encryptor)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("CF00C50D-F95A-46F9-9986-F45E38A9B1B1")) ?? typeof(EncryptorClass));
			}
			catch(Exception e)
			{
				throw new InvalidOperationException("Переустановите модуль криптографии «Такском-Сертификаты».", e);
			}
			string result;
			try
			{
				result = encryptor.Version;
			}
			catch (Exception e)
			{
				throw new InvalidOperationException("Ошибка получения версии модуля криптографии «Такском-Сертификаты».", e);
			}
			return result;
		}

		public static void MinimalVersionCheck()
		{
			var version = new Version(GetEncryptorVersion());
			var minimalVersion = new Version(MinimalVersion);
			if (version.CompareTo(minimalVersion) == -1)
			{
				throw new InvalidOperationException("Требуется установленная версия Такском-Сертификтов не ниже " + MinimalVersion);
			}
		}
	}
}
