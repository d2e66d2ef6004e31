namespace Jalmevo.Client.Api.Entity
{
	/// <summary>
	/// Переподпись (извещение о получении) предложения об аннулировании
	/// </summary>
	public class CancellationOfferResign : NonFormalizedDocumentResign, IDocument
	{
		/// <summary>
		/// This re-maps IDocument.Type, so calls through the interface report
		/// CancellationOfferResign.
		/// </summary>
		DocumentType IDocument.Type
		{
			get { return DocumentType.CancellationOfferResign; }
		}
	}
}
