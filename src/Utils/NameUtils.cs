/*
 * Splits a full name into first name, last name and patronymic after removing the
 * individual-entrepreneur prefix, and returns the three parts in a dictionary.
 */
using System.Collections.Generic;

namespace Jalmevo.Client.Api.Utils
{
	internal static class NameUtils
	{
		private const string IpPrefix = "Индивидуальный предприниматель";

		private static string ExtractNameWithoutPrefixFromIp(string ipName)
		{
			// Removes the prefix wherever it occurs, not only at the start, and then trims.
			return ipName.Replace(IpPrefix, "").Trim();
		}

		internal static Dictionary<PartialNames, string> ExtractPartialNamesFromFullName(string fullName)
		{
			var nameWithoutPrefix = ExtractNameWithoutPrefixFromIp(fullName);
			return new Dictionary<PartialNames, string>
					{
						{ PartialNames.FirstName, PartialName(nameWithoutPrefix, PartialNames.FirstName)},
						{ PartialNames.LastName, PartialName(nameWithoutPrefix, PartialNames.LastName)},
						{ PartialNames.Patronymic, PartialName(nameWithoutPrefix, PartialNames.Patronymic)}
					};
		}

		private static string PartialName(string fullName, PartialNames partialName)
		{
			// Splits on single spaces, so a double space yields an empty word and shifts the
			// positions. FirstName and LastName take the word at the enum's numeric value, or
			// empty when there are too few words. Patronymic joins every word from index 2 onward,
			// so "A B C D" gives "C D".
			string[] nameItems = fullName.Split(' ');
			if (partialName == PartialNames.Patronymic)
			{
				var patronymicName = string.Empty;
				for (int i = 2; i < nameItems.Length; i++)
				{
					patronymicName += nameItems[i];
					if (i != nameItems.Length - 1)
						patronymicName += " ";
				}

				return patronymicName;
			}
			return nameItems.Length - 1 >= (int)partialName ? nameItems[(int)partialName] : string.Empty;
		}
	}
}
