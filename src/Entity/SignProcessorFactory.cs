using System;
using System.Collections.Generic;
using Jalmevo.Client.Api.COM;
using Jalmevo.TTC.Container.Entities;
using Jalmevo.TTC.Container.Interfaces;

namespace Jalmevo.Client.Api.Entity
{
	/// <summary>
	/// This processor is used for NotSign. It returns an empty list, so no signature files are
	/// produced.
	/// </summary>
	internal class NullSignProcessor : ISignProcessor
	{
		public IList<IFileData> Sign(IContainerDocument containerDocument, IDocument document)
		{
			return new List<IFileData>();
		}
	}

	/// <summary>
	/// Двоичная подпись самостоятельно выполненная за пределами API.
	/// </summary>
	public class Signature : IComSignature
	{
		private readonly byte[] _body;

		/// <summary>
		/// Создает новый экземпляр объекта - подпись.
		/// </summary>
		/// <param name="body">Тело подписи.</param>
		/// <exception cref="ArgumentNullException">Если <paramref name="body"/> == null</exception>
		public Signature(byte[] body)
		{
			// Null is rejected, so Body never returns null. The array is stored as given, not
			// copied, so later changes the caller makes to it show through Body.
			if (body == null)
				throw new ArgumentNullException("body");
			_body = body;
		}

		/// <summary>
		/// Тело подписи.
		/// </summary>
		public byte[] Body { get { return _body; } }
	}

	internal static class SignProcessorFactory
	{
		internal static ISignProcessor CreateSignProcessor(DocumentSignMode mode)
		{
			ISignProcessor signProcessor;
			// Any mode without a case here, including values added to the enum later, throws
			// ArgumentException.
			switch (mode)
			{
				case DocumentSignMode.NotSign:
					signProcessor = new NullSignProcessor();
					break;
				//Подпись выполняется средствами API. Генерируется файл уникального имени, а Вы указываете сертификат, которым выполняется подпись:
				case DocumentSignMode.UseSpecifiedCertificate:
					signProcessor = new UseSpecifiedCertificateProcessor(new DefaultSignFilenameProvider());
					break;
				//Подпись выполняется НЕ средствами API, а Вы сами задаете подпись. Генерируется файл уникального имени:
				case DocumentSignMode.UseSpecifiedSignature:
					signProcessor = new UseSpecifiedSignatureProcessor(new DefaultSignFilenameProvider());
					break;
				default:
					throw new ArgumentException("Неизвестный режим подписи документов : " + mode);
			}
			return signProcessor;
		}
	}

	internal class UseSpecifiedCertificateProcessor : ISignProcessor
	{
		private readonly ISignFilenameProvider _filenameProvider;

		internal UseSpecifiedCertificateProcessor(ISignFilenameProvider filenameProvider)
		{
			_filenameProvider = filenameProvider;
		}

		public IList<IFileData> Sign(IContainerDocument containerDocument, IDocument document)
		{
			var result = new List<IFileData>();

			// This produces one signature file per certificate, each signing the main image. An
			// empty CertificateForSign yields an empty list. The filename provider is asked for a
			// name once per file.
			foreach (var certificate in document.CertificateForSign)
			{
				var fileData = new FileData { Name = _filenameProvider.GetSignFilename(document), Image = new JalmevoApiHelper().Sign(containerDocument.MainImage.Image, certificate).Body };
				result.Add(fileData);
			}

			return result;
		}
	}
}
