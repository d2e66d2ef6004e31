/*
 * Records the name, receipt time and signature bytes of a received file, with COM access to the
 * time through a string. The signature can come from a file path or from a byte array, and the
 * byte-array setter rejects null.
 */
using System;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Converters;
using System.Runtime.InteropServices;

using Jalmevo.Client.Api.Validation;
using System.IO;
using Jalmevo.TTC.Reglament.Crypto;

namespace Jalmevo.Client.Api.Entity
{
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(IComReceivedFileInfo))]
	public class ReceivedFileInfo : ComObjectSafety, IComReceivedFileInfo
	{
		public Byte[] ReceivedFileSignature { get; set; }

		/// <summary>
		/// Reads the whole file into memory and replaces any earlier signature; errors from
		/// ReadAllBytes propagate to the caller.
		/// </summary>
		public void SetReceivedFileSignature(string _filePath)		
		{
			this.ReceivedFileSignature = System.IO.File.ReadAllBytes(_filePath);
		}
		public void SetReceivedFileSignatureBody(byte[] _signatureRawData)
		{
			if(_signatureRawData==null)
				throw new ArgumentNullException("_signatureRawData", "Поток байт, представляющий ЭЦП, не может быть пустым.");

			this.ReceivedFileSignature = _signatureRawData;
		}

        [Required("\"Имя поступившего  файла\"")]
		[RequiredLength(MinLength = 1, MaxLength = 150, PropertyName = "Имя поступившего  файла")]
		public string ReceivedFileName { get; set; }

        public DateTime? ReceivedDateTime { get; set; }

        /// <summary>
        /// COM callers get the time through the long date string form, where the other entities use
        /// the short form.
        /// </summary>
        [Required("\"Дата и время получения файла\"")]
        string IComReceivedFileInfo.ReceivedDateTime
		{
			get { return ConverterUtils.GetLongDateString(ReceivedDateTime); }
			set { ReceivedDateTime = ConverterUtils.GetDateFromString(value); }
		}

	}
}
