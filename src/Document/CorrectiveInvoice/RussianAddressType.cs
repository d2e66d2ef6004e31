/*
 * Russian address as nine string attributes, from postal index down to apartment. It is written as
 * АдрРФ when placed in AddressType.Item. Each part is optional here: a null property writes no
 * attribute, and a missing attribute reads back as null. No part is checked for format or length.
 */
using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.CorrectiveInvoice
{
	[Serializable]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlRootAttribute("АдрРФТип", Namespace = "", IsNullable = true)]
	public class RussianAddressType
	{

		private string _zipCodeField;

		private string _regionCodeField;

		private string _districtField;

		private string _cityField;

		private string _localityField;

		private string _streetField;

		private string _houseField;

		private string _buildingField;

		private string _apartmentField;

		/// <summary>
		/// A string, so an index with a leading zero keeps it.
		/// </summary>
		[XmlAttribute("Индекс")]
		public string ZipCode
		{
			get => _zipCodeField;
			set => _zipCodeField = value;
		}

		/// <summary>
		/// A string, so a code such as "07" keeps its leading zero.
		/// </summary>
		[XmlAttribute("КодРегион")]
		public string RegionCode
		{
			get => _regionCodeField;
			set => _regionCodeField = value;
		}

		[XmlAttribute("Район")]
		public string District
		{
			get => _districtField;
			set => _districtField = value;
		}

		/// <summary>
		/// City and Locality are separate attributes; either may be null while the other is set.
		/// </summary>
		[XmlAttribute("Город")]
		public string City
		{
			get => _cityField;
			set => _cityField = value;
		}

		[XmlAttribute("НаселПункт")]
		public string Locality
		{
			get => _localityField;
			set => _localityField = value;
		}

		[XmlAttribute("Улица")]
		public string Street
		{
			get => _streetField;
			set => _streetField = value;
		}

		/// <summary>
		/// House, Building and Apartment are strings, so values like "12А" or "5/1" pass through
		/// unchanged.
		/// </summary>
		[XmlAttribute("Дом")]
		public string House
		{
			get => _houseField;
			set => _houseField = value;
		}

		[XmlAttribute("Корпус")]
		public string Building
		{
			get => _buildingField;
			set => _buildingField = value;
		}

		[XmlAttribute("Кварт")]
		public string Apartment
		{
			get => _apartmentField;
			set => _apartmentField = value;
		}
	}
}
