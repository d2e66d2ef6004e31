/*
 * Converts a corrective invoice between the entity model (Entity.CorExpInvoiceDocument and its
 * related entity types) and the serializable XML object tree of format 1115127 (Fajl and its
 * nested types), in both directions. The static Convert fills an existing entity from a parsed
 * Fajl. It hands each part to a private Fill or Get helper: participants, signers, referenced
 * invoices, additional information, totals and product rows. The instance Convert builds a new
 * Fajl from an entity through the opposite-direction overloads of the same helpers. Many helpers
 * come in pairs with the same name and are chosen by parameter type. The class has no fields, so
 * everything travels through arguments and return values. Unrecognised enum codes and item types
 * throw instead of being skipped, and product rows are numbered from the first parsed row's number
 * when written back.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Document.DocumentByFormat1115127;
using Jalmevo.Client.Api.Entity;
using Jalmevo.Client.Api.Entity.Knd1115125;
using Jalmevo.Client.Api.Entity.Knd1115127;
using Jalmevo.Client.Api.Entity.ParticipiantInfo;
using Jalmevo.Client.Api.Utils;
using AdditionalInformationRow = Jalmevo.Client.Api.Entity.AdditionalInformationRow;
using ReasonOfDelivery = Jalmevo.Client.Api.Entity.Knd1115125.ReasonOfDelivery;

namespace Jalmevo.Client.Api.Converters
{
    /// <summary>
    /// Convert Перевод from RawXML to Class and vice versa
    /// </summary>
    #region class CorExpInvoiceConverter
    public class CorExpInvoiceConverter
    {
        /// <summary>
        /// Convert raw XML document SF to CorExpInvoiceDocument SF;
        /// </summary>
        /// <param name="document">CorExpInvoiceDocument SF being filled;</param>
        /// <param name="rawXml">raw XML document SF;</param>
        public static void Convert(Entity.CorExpInvoiceDocument document, Document.DocumentByFormat1115127.Fajl rawXml)
        {
            // This overload fills a caller-supplied entity in place instead of returning a new
            // one. Only document is checked for null. rawXml and its Dokument, SvKSchF,
            // SvUchDokObor and TablKSchF parts are dereferenced directly, so they must be present.
            // document.Sender and document.Recipient must already exist, because only their
            // Identifier is assigned here.
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }

            // Header values are copied as strings with no parsing, so whatever the XML holds is
            // kept verbatim and written back unchanged by the instance Convert.
            document.Number = rawXml.Dokument.SvKSchF.NomerKSchF;
            document.FileIdentifier = rawXml.IdFajl;
            document.ProgramVersion = rawXml.VersProg;
            document.FormVersion = rawXml.VersForm;
            // FNSVAP-5837
            document.Sender.Identifier = rawXml.SvUchDokObor.IdOtpr;
            //FNSVAP-6722
            document.Recipient.Identifier = rawXml.SvUchDokObor.IdPol;

            // PoFaktHZh is copied by reference as the same object in both directions, with no
            // conversion.
            document.PoFaktHZh = rawXml.Dokument.PoFaktHZh;

            // Operator is replaced only when the sender-operator block exists. Otherwise whatever
            // Operator the entity already holds is left as it is.
            if (rawXml.SvUchDokObor.SvOJeDOtpr != null)
            {
                document.Operator = new EdxOperator
                {
                    Identifier = rawXml.SvUchDokObor.SvOJeDOtpr.IdJeDO,
                    Inn = rawXml.SvUchDokObor.SvOJeDOtpr.INNJuL,
                    Name = rawXml.SvUchDokObor.SvOJeDOtpr.NaimOrg
                };
            }

            // WarrantDocument and EconomicSubjectName are plain string copies. The instance
            // Convert writes them back to the same two elements.
            document.WarrantDocument = rawXml.Dokument.OsnDoverOrgSost;
            // The invoice date string goes through ConverterUtils.GetDateFromString. The reverse
            // direction formats it with GetShortDateString, so the two must agree on the date
            // layout.
            document.Date = ConverterUtils.GetDateFromString(rawXml.Dokument.SvKSchF.DataKSchF);
            // Creation date and time are stored as two separate XML strings. They are joined with
            // one space so that GetDateAndTimeFromString can parse them as a single value. This
            // mirrors the GetShortDateString and GetShortTimeString split done when writing.
            document.DocumentCreationDateTime = ConverterUtils.GetDateAndTimeFromString(rawXml.Dokument.DataInfPr + " " + rawXml.Dokument.VremInfPr);
            document.EconomicSubjectName = rawXml.Dokument.NaimJekonSubSost;
            // CurrencyCode is the KodOKV string, copied without validation.
            document.CurrencyCode = rawXml.Dokument.SvKSchF.KodOKV;

            // Correction date and number are set only when the correction block exists, so an
            // uncorrected invoice leaves both properties at their previous values. On the way out,
            // FillInfoCorrective writes the block only when CorrectionDate is non-null.
            if (rawXml.Dokument.SvKSchF.IsprKSchF != null)
            {
                document.CorrectionDate = ConverterUtils.GetDateFromString(rawXml.Dokument.SvKSchF.IsprKSchF.DataIsprKSchF);
                document.CorrectionNumber = rawXml.Dokument.SvKSchF.IsprKSchF.NomIsprKSchF;
            }

            // The argument is the XML array, so overload resolution picks the version that
            // produces List<SchFactInfo>. That version returns an empty list for a missing array
            // and throws when any referenced invoice has no parseable date.
            document.CorrectionSchFact = FillCorrectionListOfSchFact(rawXml.Dokument.SvKSchF.SchF);

            // seller
            document.Seller = FillEconomicLifeFactParticipiantInfo(rawXml.Dokument.SvKSchF.SvProd);

            // buyer
            document.Buyer = FillEconomicLifeFactParticipiantInfo(rawXml.Dokument.SvKSchF.SvPokup);

            // listOfSigners
            document.Signers = GetSignerFromDocument(rawXml.Dokument.Podpisant);

            // The function code is mapped by the entity's own static ConvertDocumentFunction. Its
            // counterpart overload is used by the instance Convert.
            document.DocumentFunction = Entity.CorExpInvoiceDocument.ConvertDocumentFunction(rawXml.Dokument.Funkcija);

            // additionalInfoAboutParticipantInfo
            document.AdditionalInfoAboutParticipantInfo = FillAdditionalInfoAboutParticipantInfo(rawXml.Dokument.SvKSchF.DopSvFHZh1);

            // additionalInformation
            document.AdditionalInformation = FillAdditionalInformation(rawXml.Dokument.SvKSchF.InfPolFHZh1);

            // NaimDokOpr becomes Name. It is set late in the sequence, but nothing earlier reads
            // it, so the order of these assignments does not matter.
            document.Name = rawXml.Dokument.NaimDokOpr;

            // products
            document.Products.AddRange(rawXml.Dokument.TablKSchF.SvedTov.Select(ProductInfoToCorrectedProduct).ToList());

            // Both totals go through ConvertToTotalDifference, which returns an empty
            // TotalDifference for a missing block. TotalIncrease and TotalDecrease are therefore
            // never null after this method, which the writing side depends on.
            document.TotalIncrease = ConvertToTotalDifference(rawXml.Dokument.TablKSchF.VsegoUvel);
            document.TotalDecrease = ConvertToTotalDifference(rawXml.Dokument.TablKSchF.VsegoUm);

            // The product rows above are appended to whatever document.Products already holds. The
            // first XML row's number is kept separately so that GetCorrectiveInvoiceProductInfo
            // can renumber rows from the same start when writing back; for example, rows numbered
            // 5, 6 and 7 store 5.
            document.ProductsStartRowNumber = GetProductsStartRowNumber(rawXml.Dokument.TablKSchF.SvedTov);

            // The SodFHZh3 block is optional. When it is missing, ContentOfEconomicalActivity
            // becomes null.
            document.ContentOfEconomicalActivity = FillContentOfEconomicalActivity(rawXml.Dokument.SodFHZh3);
        }


        /// <summary>
        /// Builds a new Fajl tree from the entity, with KND always fixed to Item1115127. The
        /// operator block is created unconditionally from document.Operator, so Operator, Sender
        /// and Recipient must all be non-null here, whereas the parsing direction treats Operator
        /// as optional. Seller, buyer, referenced invoices and totals come from FillInfoCorrective
        /// and FillTabCorrective. TotalIncrease and TotalDecrease must both be TotalDifference
        /// instances, or TotalDifferenceToTotalVariance throws.
        /// </summary>
        public Document.DocumentByFormat1115127.Fajl Convert(Entity.CorExpInvoiceDocument document)
        {
            // The creation moment is split into a date string and a time string, which the static
            // Convert joins again with a space when reading.
            Document.DocumentByFormat1115127.Fajl rawDocument = new Document.DocumentByFormat1115127.Fajl
            {
                VersProg = document.ProgramVersion,
                IdFajl = document.FileIdentifier,
                VersForm = document.FormVersion,
                Dokument = new FajlDokument
                {
                    KND = FajlDokumentKND.Item1115127,
                    Funkcija = Entity.CorExpInvoiceDocument.ConvertDocumentFunction(document.DocumentFunction),

                    DataInfPr = ConverterUtils.GetShortDateString(document.DocumentCreationDateTime),
                    VremInfPr = ConverterUtils.GetShortTimeString(document.DocumentCreationDateTime),
                    NaimDokOpr = document.Name,
                    NaimJekonSubSost = document.EconomicSubjectName,
                    OsnDoverOrgSost = document.WarrantDocument,
                    Podpisant = FillPodpisant(document.Signers),

                    TablKSchF = FillTabCorrective(document),
                    SvKSchF = FillInfoCorrective(document),

                    PoFaktHZh = document.PoFaktHZh,

                    SodFHZh3 = FillContentOfEconomicalActivity(document.ContentOfEconomicalActivity)
                },
                // FNSVAP-5837
                SvUchDokObor = new FajlSvUchDokObor
                {
                    IdOtpr = document.Sender.Identifier,
                    //FNSVAP-6722
                    IdPol = document.Recipient.Identifier,
                    SvOJeDOtpr = new FajlSvUchDokOborSvOJeDOtpr
                    {
                        NaimOrg = document.Operator.Name,
                        IdJeDO = document.Operator.Identifier,
                        INNJuL = document.Operator.Inn
                    }
                }
            };

            return rawDocument;
        }


        /// <summary>
        /// Конвертация TotalVariance в TotalDifference
        /// </summary>
        /// <param name="diff"> TotalVariance</param>
        /// <returns>Возвращает объект TotalDifference</returns>
        public static IComTotalDifference ConvertToTotalDifference(Document.CorrectiveInvoice.TotalVariance diff)
        {
            // A missing variance block yields a default TotalDifference instead of null, so
            // callers can always read HasNDS and the amounts.
            if (diff == null)
                return new TotalDifference();
            // The nested tax amount is either a number or the enum marker безНДС. HasNDS is false
            // exactly when that marker is present, and TotalVarianceWithTaxes is copied in both
            // cases.
            TotalDifference r = new TotalDifference
            {
                HasNDS = !diff.TaxAmount.TaxAmount.Equals(Document.CorrectiveInvoice.SumNDSTipBezNDS.безНДС),
                TotalAmountIncludingTaxes = diff.TotalVarianceWithTaxes
            };

            if (r.HasNDS)
            {
                // The boxed value is unboxed to decimal only in the numeric case. Unboxing the
                // enum marker as decimal would raise an InvalidCastException, which is why HasNDS
                // is tested first.
                r.TaxAmount = ((decimal) diff.TaxAmount.TaxAmount);
            }

            // This follows the XmlSerializer Specified convention. TotalVarianceWithoutTaxes holds
            // a value even when the element was absent, so it is copied only when the flag says it
            // was present; otherwise the TotalDifference default stays.
            if (diff.TotalVarianceWithoutTaxesSpecified)
            {
                r.TotalAmountExcludingTaxes = diff.TotalVarianceWithoutTaxes;
            }

            return r;
        }


        /// <summary>
        /// Конвертация ComCorrectedItem в RaznSumNalTip
        /// </summary>
        /// <param name="comCorrectedItem">ComCorrectedItem</param>
        /// <returns>Возвращает объект RaznSumNalTip</returns>
        public static RaznSumNalTip ConvertToTaxAmountChangeType(IComCorrectedItem comCorrectedItem)
        {
            // Decides the direction and size of a change for one corrected value. Explicit totals
            // win: a non-blank TotalIncrease first, then a non-blank TotalDecrease. Only when both
            // are blank is the change derived from the initial and corrected values.
            RaznSumNalTip taxAmountChangeType = new RaznSumNalTip();

            // Strings for which GenericConverter yields no value count as 0 through
            // GetValueOrDefault. The same applies to the explicit totals below.
            decimal initialValue = GenericConverter.FromString<decimal>(comCorrectedItem.InitialValue).GetValueOrDefault();
            decimal correctedValue = GenericConverter.FromString<decimal>(comCorrectedItem.CorrectedValue).GetValueOrDefault();

            // TotalIncrease is checked first, so when both totals are filled the increase is used
            // and TotalDecrease is ignored.
            if (string.IsNullOrWhiteSpace(comCorrectedItem.TotalIncrease) == false)
            {
                // ItemElementName selects which XML element, SumUvel or SumUm, the value in Item
                // is serialized as, so the two fields must always be set together.
                taxAmountChangeType.ItemElementName = ItemChoiceType.SumUvel;
                taxAmountChangeType.Item = GenericConverter.FromString<decimal>(comCorrectedItem.TotalIncrease).GetValueOrDefault();
            }
            else if (string.IsNullOrWhiteSpace(comCorrectedItem.TotalDecrease) == false)
            {
                taxAmountChangeType.ItemElementName = ItemChoiceType.SumUm;
                taxAmountChangeType.Item = GenericConverter.FromString<decimal>(comCorrectedItem.TotalDecrease).GetValueOrDefault();
            }
            else
            {
                // Example: initial 150 and corrected 120 give SumUm with 30; initial 120 and
                // corrected 150 give SumUvel with 30. Equal values fall through to the else branch
                // and produce SumUvel with 0.
                if (initialValue > correctedValue)
                {
                    taxAmountChangeType.ItemElementName = ItemChoiceType.SumUm;
                    taxAmountChangeType.Item = initialValue - correctedValue;
                }
                else
                {
                    taxAmountChangeType.ItemElementName = ItemChoiceType.SumUvel;
                    taxAmountChangeType.Item = correctedValue - initialValue;
                }
            }

            return taxAmountChangeType;
        }


        /// <summary>
        /// Создание корректируемого элемента
        /// </summary>
        /// <param name="initValue">Исходное значение</param>
        /// <param name="correctedValue">Исправленное значение</param>
        /// <param name="taxAmountChangeType">Тип изменения</param>
        /// <returns></returns>
        public static IComCorrectedItem CreateCorrectedItem(string initValue, string correctedValue, RaznSumNalTip taxAmountChangeType)
        {
            // This is the inverse of ConvertToTaxAmountChangeType: the change amount is stored
            // back on the item as a TotalIncrease or TotalDecrease string. With a null change
            // type, neither total is set and only the two values are kept.
            var compCorrectedItem = new ComCorrectedItem(initValue, correctedValue);
            if (taxAmountChangeType != null)
            {
                // Any element name other than SumUvel is treated as a decrease.
                if (taxAmountChangeType.ItemElementName == ItemChoiceType.SumUvel)
                {
                    // Invariant culture keeps a dot as the decimal separator whatever the machine
                    // culture is, so 12.5 becomes "12.5" rather than "12,5".
                    compCorrectedItem.TotalIncrease = taxAmountChangeType.Item.ToString(CultureInfo.InvariantCulture);
                }
                else
                {
                    compCorrectedItem.TotalDecrease = taxAmountChangeType.Item.ToString(CultureInfo.InvariantCulture);
                }
            }

            return compCorrectedItem;
        }

        #region Метододы конвертации внутренних классов

        /// <summary>
        /// Convert ContentOfEconomicalActivity to FajlDokumentSodFHZh3
        /// </summary>
        /// <param name="activity"> ContentOfEconomicalActivity </param>
        /// <returns> FajlDokumentSodFHZh3 </returns>
        private static Document.DocumentByFormat1115127.FajlDokumentSodFHZh3 FillContentOfEconomicalActivity(ContentOfEconomicalActivity activity)
        {
            // This is the entity-to-XML direction. A null activity gives a null block, so SodFHZh3
            // is simply absent from the output.
            if (activity == null)
            {
                return null;
            }

            // The three text fields are copied as they are. The reasons list goes through the
            // IEnumerable<ReasonOfDelivery> overload of FillReasonOfCorrection.
            Document.DocumentByFormat1115127.FajlDokumentSodFHZh3 sodFhzh3 = new Document.DocumentByFormat1115127.FajlDokumentSodFHZh3
            {
                InyeSvIzmStoim = activity.InyeSvIzmStoim,
                OsnKor = FillReasonOfCorrection(activity.OsnKor),
                SodOper = activity.SodOper,
                PeredatDokum = activity.PeredatDokum
            };

            // DataNapr is nullable. The XML date string is left unset when there is no date,
            // instead of being formatted from a default value.
            if (activity.DataNapr != null)
            {
                sodFhzh3.DataNapr = ConverterUtils.GetShortDateString(activity.DataNapr.Value);
            }

            return sodFhzh3;
        }


        /// <summary>
        /// Convert FajlDokumentSodFHZh3 to ContentOfEconomicalActivity
        /// </summary>
        /// <param name="activity"> FajlDokumentSodFHZh3 </param>
        /// <returns> ContentOfEconomicalActivity </returns>
        private static ContentOfEconomicalActivity FillContentOfEconomicalActivity(Document.DocumentByFormat1115127.FajlDokumentSodFHZh3 activity)
        {
            // This is the XML-to-entity direction. Null gives null, and the date string is parsed
            // by ConverterUtils.GetDateFromString, the same parser used for the invoice date.
            if (activity == null)
            {
                return null;
            }

            return new ContentOfEconomicalActivity
            {
                InyeSvIzmStoim = activity.InyeSvIzmStoim,
                OsnKor = FillReasonOfCorrection(activity.OsnKor),
                SodOper = activity.SodOper,
                PeredatDokum = activity.PeredatDokum,
                DataNapr = ConverterUtils.GetDateFromString(activity.DataNapr)
            };
        }


        /// <summary>
        /// Convert a list of reasons for the correction to an array.
        /// </summary>
        /// <param name="osnKor"> Doc ReasonOfDelivery </param>
        /// <returns> Array Fajl Dokument SodFHZh3 OsnKor </returns>
        private static Document.DocumentByFormat1115127.FajlDokumentSodFHZh3OsnKor[] FillReasonOfCorrection(IEnumerable<ReasonOfDelivery> osnKor)
        {
            // Converts entity reasons to an XML array while keeping their order. Null stays null,
            // and an empty sequence gives an empty array. The overload is picked because the
            // argument is an IEnumerable<ReasonOfDelivery> instead of the XML array type.
            if (osnKor == null)
            {
                return null;
            }

            List<Document.DocumentByFormat1115127.FajlDokumentSodFHZh3OsnKor> list = new List<Document.DocumentByFormat1115127.FajlDokumentSodFHZh3OsnKor>();
            foreach (ReasonOfDelivery elem in osnKor)
            {
                var fajlDokumentSodFhzh3OsnKor = new Document.DocumentByFormat1115127.FajlDokumentSodFHZh3OsnKor
                {
                    DopSvOsn = elem.OtherInfo,
                    NaimOsn = elem.DocumentName,
                    NomOsn = elem.DocumentNumber
                };

                // DataOsn is written only when the reason has a date, so reasons without a date
                // serialize without that element.
                if (elem.DocumentDate != null)
                {

                    fajlDokumentSodFhzh3OsnKor.DataOsn = ConverterUtils.GetShortDateString(elem.DocumentDate.Value);
                }

                list.Add(fajlDokumentSodFhzh3OsnKor);
            }

            return list.ToArray();
        }


        /// <summary>
        /// Convert an array of reasons for the correction to a list.
        /// </summary>
        /// <param name="osnKor"> Array Fajl Dokument SodFHZh3 OsnKor </param>
        /// <returns> List ReasonOfDelivery </returns>
        private static List<ReasonOfDelivery> FillReasonOfCorrection(Document.DocumentByFormat1115127.FajlDokumentSodFHZh3OsnKor[] osnKor)
        {
            // The XML array becomes a list in the same order. Here null returns null, while the
            // referenced-invoice converters turn a null input into an empty list.
            if (osnKor == null)
            {
                return null;
            }

            List<ReasonOfDelivery> list = new List<ReasonOfDelivery>();
            list.AddRange(osnKor.Select(elem => new ReasonOfDelivery
            {
                DocumentDate = ConverterUtils.GetDateFromString(elem.DataOsn),
                OtherInfo = elem.DopSvOsn,
                DocumentName = elem.NaimOsn,
                DocumentNumber = elem.NomOsn
            }));
            return list;
        }


        /// <summary>
        /// Convert a list of correctional SchFact to an array
        /// </summary>
        /// <param name="list"> SchFactInfo list </param>
        /// <returns> Fajl Dokument SvKSchF SchF array </returns>
        private static Document.DocumentByFormat1115127.FajlDokumentSvKSchFSchF[] FillCorrectionListOfSchFact(IEnumerable<SchFactInfo> list)
        {
            // Entity references become XML elements. A null list gives a null array through the
            // null-conditional operator, and an empty list gives an empty array. Each reference's
            // nested corrections go through FillCorrectionOfSchFact.
            return list?.Select(elem => new Document.DocumentByFormat1115127.FajlDokumentSvKSchFSchF
            {
                DataSchF = ConverterUtils.GetShortDateString(elem.Date),
                NomerSchF = elem.Number,
                IsprSchF = FillCorrectionOfSchFact(elem.Corrections)
            }).ToArray();
        }


        /// <summary>
        /// Convert a list of SchFact corrections to an array
        /// </summary>
        /// <param name="list"> CorrectionOfSchF list </param>
        /// <returns> Fajl Dokument SvKSchF SchFIsprSchF array </returns>
        private static Document.DocumentByFormat1115127.FajlDokumentSvKSchFSchFIsprSchF[] FillCorrectionOfSchFact(IEnumerable<CorrectionOfSchF> list)
        {
            // Unlike its caller, a null corrections list gives an empty array here, so IsprSchF is
            // never null on a written reference.
            List<Document.DocumentByFormat1115127.FajlDokumentSvKSchFSchFIsprSchF> arr = new List<Document.DocumentByFormat1115127.FajlDokumentSvKSchFSchFIsprSchF>();

            if (list != null)
            {
                arr.AddRange(list.Select(elem => new Document.DocumentByFormat1115127.FajlDokumentSvKSchFSchFIsprSchF
                {
                    DataIsprSchF = ConverterUtils.GetShortDateString(elem.Date),
                    NomIsprSchF = elem.Number
                }));
            }

            return arr.ToArray();
        }


        /// <summary>
        /// Convert an array of correctional SchFact to a list
        /// </summary>
        /// <param name="schF"> Fajl Dokument SvKSchF SchF array </param>
        /// <returns> SchFactInfo list </returns>
        private static List<SchFactInfo> FillCorrectionListOfSchFact(IEnumerable<Document.DocumentByFormat1115127.FajlDokumentSvKSchFSchF> schF)
        {
            // A null or empty XML array gives an empty list, never null. Each element is converted
            // by FactInfo, which can throw.
            List<SchFactInfo> arr = new List<SchFactInfo>();
            if (schF != null)
            {
                arr.AddRange(schF.Select(FactInfo));
            }

            return arr;
        }

        /// <summary>
        /// Convert FajlDokumentSvKSchFSchF to SchFactInfo
        /// </summary>
        /// <param name="elem"> Document.DocumentByFormat1115127.FajlDokumentSvKSchFSchF </param>
        /// <returns> SchFactInfo </returns>
        private static SchFactInfo FactInfo(Document.DocumentByFormat1115127.FajlDokumentSvKSchFSchF elem)
        {
            // Converts one referenced invoice. Its corrections are read first, then its date.
            SchFactInfo schFactInfo = new SchFactInfo
            {
                Number = elem.NomerSchF,
                Corrections = GetCorrectionOfSchFact(elem.IsprSchF)
            };

            // The date is mandatory. A missing or unparseable DataSchF throws, which aborts the
            // whole static Convert, and SchFactInfo.Date receives the unwrapped value.
            DateTime? dataSchF = ConverterUtils.GetDateFromString(elem.DataSchF);
            if (dataSchF != null)
            {
                schFactInfo.Date = dataSchF.Value;
            }
            else
            {
                throw new Exception("Дата СчФ не может быть пустой");
            }

            return schFactInfo;
        }


        /// <summary>
        /// Convert array FajlDokumentSvKSchFSchFIsprSchF to list CorrectionOfSchF 
        /// </summary>
        /// <param name="corrections"> array FajlDokumentSvKSchFSchFIsprSchF </param>
        /// <returns> list CorrectionOfSchF </returns>
        private static List<CorrectionOfSchF> GetCorrectionOfSchFact(IEnumerable<Document.DocumentByFormat1115127.FajlDokumentSvKSchFSchFIsprSchF> corrections)
        {
            // A null array gives an empty list. Each correction's date is parsed with
            // GetDateFromString and its number is copied as text.
            List<CorrectionOfSchF> list = new List<CorrectionOfSchF>();

            if (corrections != null)
            {
                list.AddRange(corrections.Select(elem => new CorrectionOfSchF
                {
                    Date = ConverterUtils.GetDateFromString(elem.DataIsprSchF),
                    Number = elem.NomIsprSchF
                }));
            }

            return list;
        }


        /// <summary>
        /// Convert SvedDolglSigner array from raw XML to a list
        /// </summary>
        /// <param name="signers"> SvedDolglSigner </param>
        /// <returns> list with SignerWithRights </returns>
        private static List<SignerWithRights> GetSignerFromDocument(IEnumerable<Document.DocumentByFormat1115127.FajlDokumentPodpisant> signers)
        {
            // The signer sequence is used directly with Select, so it must be non-null; LINQ
            // throws ArgumentNullException otherwise. Both the entrepreneur and the
            // juristic-person fields are filled from the same Item, and each helper returns null
            // unless Item has its type. Status and authority codes outside the known sets throw.
            return signers.Select(a => new SignerWithRights
            {
                SignerPersonStatus = FillFajlDokumentPodpisantStatus(a.Status),
                AreaOfAuthority = FillFajlDokumentPodpisantOblPoln(a.OblPoln),
                ReasonTheAuthority = a.OsnPoln,
                ReasonTheAuthorityOfOrganization = a.OsnPolnOrg,
                IndividualEntrepreneur = FillIndividualEntrepreneur(a.Item),
                JuristicPerson = FillJuristicPerson(a.Item)
            }).ToList();
        }

        /// <summary>
        /// Заполнение ЮЛ
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private static JuristicPersonSigner FillJuristicPerson(object item)
        {
            // The as-cast gives null for any other item type, so the entrepreneur case produces
            // null here. For a matching item, FIO must be non-null because its parts are read
            // directly.
            var jadp = item as Document.DocumentByFormat1115127.FajlDokumentPodpisantJuL;
            if (jadp == null)
                return null;
            return new JuristicPersonSigner
            {
                DetailsOfTheCertificateOfStateRegistrationOfIndividualEntrepreneur = jadp.GosRegIPPodp,
                Inn = jadp.INNJuL,
                OrganizationName = jadp.NaimOrg,
                OtherInformation = jadp.InyeSved,
                FirstName = jadp.FIO.Imja,
                LastName = jadp.FIO.Familija,
                MiddleName = jadp.FIO.Otchestvo,
                JobTitle = jadp.Dolzhn
            };
        }


        /// <summary>
        /// Заполнение ИП
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private static IndividualEntrepreneurSigner FillIndividualEntrepreneur(object item)
        {
            // The same pattern applies for the entrepreneur type: other item types give null, and
            // a matching item must carry a non-null FIO.
            var adp = item as Document.DocumentByFormat1115127.SvIPTip;
            if (adp == null)
                return null;
            return new IndividualEntrepreneurSigner
            {
                FirstName = adp.FIO.Imja,
                Inn = adp.INNFL,
                LastName = adp.FIO.Familija,
                MiddleName = adp.FIO.Otchestvo,
                OtherInformation = adp.InyeSved,
                RegistrationRequisites = adp.SvGosRegIP
            };
        }


        /// <summary>
        /// Convert FajlDokumentPodpisantOblPoln to AreaOfAuthorityType
        /// </summary>
        /// <param name="oblPoln"> FajlDokumentPodpisantOblPoln </param>
        /// <returns> AreaOfAuthorityType </returns>
        private static AreaOfAuthorityType FillFajlDokumentPodpisantOblPoln(Document.DocumentByFormat1115127.FajlDokumentPodpisantOblPoln oblPoln)
        {
            // Only three authority codes are recognised: Item0, Item3 and Item6. Any other code
            // throws, so such a document cannot be loaded. FillAreaOfAuthority performs the exact
            // inverse mapping.
            switch (oblPoln)
            {
                case Document.DocumentByFormat1115127.FajlDokumentPodpisantOblPoln.Item0:
                    return AreaOfAuthorityType.PersonResponsibleForSigningInvoices;
                case Document.DocumentByFormat1115127.FajlDokumentPodpisantOblPoln.Item3:
                    return AreaOfAuthorityType.PersonResponsibleForProcessingTheTventsOfWhatHappened;
                case Document.DocumentByFormat1115127.FajlDokumentPodpisantOblPoln.Item6:
                    return AreaOfAuthorityType.PersonResponsibleForProcessingTheEventsOfWhatHappenedAndForSigningInvoices;
                default:
                    throw new InvalidOperationException("Neizvestnyj tip oblPoln: " + oblPoln);
            }
        }


        /// <summary>
        /// Convert FajlDokumentPodpisantStatus to SignerPersonStatusType
        /// </summary>
        /// <param name="status"> FajlDokumentPodpisantStatus </param>
        /// <returns> SignerPersonStatusType </returns>
        private static SignerPersonStatusType FillFajlDokumentPodpisantStatus(Document.DocumentByFormat1115127.FajlDokumentPodpisantStatus status)
        {
            // The four status codes Item1 to Item4 map one-to-one onto SignerPersonStatusType, and
            // anything else throws. FillSignerPersonStatus is the inverse.
            switch (status)
            {
                case Document.DocumentByFormat1115127.FajlDokumentPodpisantStatus.Item1:
                    return SignerPersonStatusType.EmployeeOfTheOrganizationSellerOfGoods;
                case Document.DocumentByFormat1115127.FajlDokumentPodpisantStatus.Item2:
                    return SignerPersonStatusType.EmployeeOfTheOrganization;
                case Document.DocumentByFormat1115127.FajlDokumentPodpisantStatus.Item3:
                    return SignerPersonStatusType.OtherAuthorizedEmployeeOfTheOrganization;
                case Document.DocumentByFormat1115127.FajlDokumentPodpisantStatus.Item4:
                    return SignerPersonStatusType.AuthorizedIndividual;
                default:
                    throw new InvalidOperationException("Neizvestnyj tip status: " + status);
            }
        }


        /// <summary>
        /// Convert FajlDokumentSvKSchFInfPolFHZh1 to single object AdditionalInformationInvoice
        /// </summary>
        /// <param name="additionalInformation"> FajlDokumentSvKSchFInfPolFHZh1 </param>
        /// <returns> AdditionalInformationInvoice </returns>
        private static AdditionalInformationInvoice FillAdditionalInformation(Document.DocumentByFormat1115127.FajlDokumentSvKSchFInfPolFHZh1 additionalInformation)
        {
            // Null gives null. The text rows go through AdditionalInformationRows, which returns
            // an empty list rather than null when TekstInf is missing or empty.
            if (additionalInformation == null)
            {
                return null;
            }

            var tekstInf = AdditionalInformationRows(additionalInformation.TekstInf);

            return new AdditionalInformationInvoice
            {
                FileIdentifier = additionalInformation.IdFajlInfPol,
                TextInf = tekstInf
            };
        }


        /// <summary>
        /// Convert AdditionalInformationInvoice to FajlDokumentSvKSchFInfPolFHZh1
        /// </summary>
        /// <param name="additionalInformation"> AdditionalInformationInvoice </param>
        /// <returns> FajlDokumentSvKSchFInfPolFHZh1 </returns>
        private static Document.DocumentByFormat1115127.FajlDokumentSvKSchFInfPolFHZh1 FillAdditionalInformation(AdditionalInformationInvoice additionalInformation)
        {
            // This is the entity-to-XML direction. A null TextInf becomes an empty TekstInf array,
            // not null, so the block is written with no rows.
            if (additionalInformation == null)
            {
                return null;
            }

            var tekstInf = AdditionalInformationRows(additionalInformation.TextInf);

            return new Document.DocumentByFormat1115127.FajlDokumentSvKSchFInfPolFHZh1
            {
                IdFajlInfPol = additionalInformation.FileIdentifier,
                TekstInf = tekstInf
            };
        }


        /// <summary>
        /// Convert TekstInfTip to List AdditionalInformationRow
        /// </summary>
        /// <param name="tekstInf"> TekstInfTip array </param>
        /// <returns> List AdditionalInformationRow </returns>
        private static List<AdditionalInformationRow> AdditionalInformationRows(Document.DocumentByFormat1115127.TekstInfTip[] tekstInf)
        {
            // The list starts empty, so a missing array never yields null. The Any check only
            // skips the projection when there is nothing to project.
            List<AdditionalInformationRow> list = new List<AdditionalInformationRow>();
            if (tekstInf != null && tekstInf.Any())
            {
                list = tekstInf.Select(a => new AdditionalInformationRow
                {
                    Identif = a.Identif,
                    Znachen = a.Znachen
                }).ToList();
            }

            return list;
        }


        /// <summary>
        /// Convert List AdditionalInformationRow to TekstInfTip array
        /// </summary>
        /// <param name="tekstInf"> List AdditionalInformationRow </param>
        /// <returns> TekstInfTip array </returns>
        private static Document.DocumentByFormat1115127.TekstInfTip[] AdditionalInformationRows(List<AdditionalInformationRow> tekstInf)
        {
            // This mirrors the list overload: null or empty input gives an empty array, and row
            // order is kept.
            List<Document.DocumentByFormat1115127.TekstInfTip> list = new List<Document.DocumentByFormat1115127.TekstInfTip>();
            if (tekstInf != null && tekstInf.Any())
            {
                list.AddRange(tekstInf.Select(a => new Document.DocumentByFormat1115127.TekstInfTip
                {
                    Identif = a.Identif,
                    Znachen = a.Znachen
                }));
            }

            return list.ToArray();
        }


        /// <summary>
        /// Convert FajlDokumentSvKSchFDopSvFHZh1 to single object AdditionalInfoAboutParticipantInfo
        /// </summary>
        /// <param name="dopSvFhzh1"> FajlDokumentSvKSchFDopSvFHZh1 </param>
        /// <returns> AdditionalInfoAboutParticipantInfo </returns>
        private static AdditionalInfoAboutParticipantInfo FillAdditionalInfoAboutParticipantInfo(Document.DocumentByFormat1115127.FajlDokumentSvKSchFDopSvFHZh1 dopSvFhzh1)
        {
            // Null gives null. Currency name and contract identifier are plain string copies.
            if (dopSvFhzh1 == null)
            {
                return null;
            }

            AdditionalInfoAboutParticipantInfo additionalInfoAboutParticipantInfo = new AdditionalInfoAboutParticipantInfo
            {
                Currency = dopSvFhzh1.NaimOKV,
                IdStateContract = dopSvFhzh1.IdGosKon
            };

            // KursVal is a value type, so its Specified flag shows whether the element was
            // present. Without the flag, CurrencyRate is left untouched rather than set to 0.
            if (dopSvFhzh1.KursValSpecified)
            {
                additionalInfoAboutParticipantInfo.CurrencyRate = dopSvFhzh1.KursVal;
            }

            return additionalInfoAboutParticipantInfo;
        }


        /// <summary>
        /// Convert AdditionalInfoAboutParticipantInfo to FajlDokumentSvKSchFDopSvFHZh1
        /// </summary>
        /// <param name="dopSvFhzh1"> AdditionalInfoAboutParticipantInfo </param>
        /// <returns> FajlDokumentSvKSchFDopSvFHZh1 </returns>
        private static Document.DocumentByFormat1115127.FajlDokumentSvKSchFDopSvFHZh1 FillAdditionalInfoAboutParticipantInfo(AdditionalInfoAboutParticipantInfo dopSvFhzh1)
        {
            if (dopSvFhzh1 == null)
            {
                return null;
            }

            Document.DocumentByFormat1115127.FajlDokumentSvKSchFDopSvFHZh1 additionalInfoAboutParticipantInfo =
                new Document.DocumentByFormat1115127.FajlDokumentSvKSchFDopSvFHZh1
                {
                    NaimOKV = dopSvFhzh1.Currency,
                    IdGosKon = dopSvFhzh1.IdStateContract
                };

            // The nullable rate is split into a value and a Specified flag. If KursValSpecified
            // were not set, XmlSerializer would omit KursVal even when a rate exists.
            if (dopSvFhzh1.CurrencyRate != null)
            {
                additionalInfoAboutParticipantInfo.KursVal = dopSvFhzh1.CurrencyRate.Value;
                additionalInfoAboutParticipantInfo.KursValSpecified = true;
            }

            return additionalInfoAboutParticipantInfo;
        }


        /// <summary>
        /// Convert CorExpInvoiceDocument to FajlDokumentSvKSchF
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        private static Document.DocumentByFormat1115127.FajlDokumentSvKSchF FillInfoCorrective(Entity.CorExpInvoiceDocument document)
        {
            // Assembles the invoice header block: date, number, currency, seller, buyer, the two
            // additional-information blocks and the list of referenced invoices. Each part is
            // delegated to its entity-to-XML helper.
            Document.DocumentByFormat1115127.FajlDokumentSvKSchF corrective = new Document.DocumentByFormat1115127.FajlDokumentSvKSchF
            {
                DataKSchF = ConverterUtils.GetShortDateString(document.Date),
                NomerKSchF = document.Number,
                KodOKV = document.CurrencyCode,

                SvProd = FillUchastnikTip(document.Seller),
                SvPokup = FillUchastnikTip(document.Buyer),
                DopSvFHZh1 = FillAdditionalInfoAboutParticipantInfo(document.AdditionalInfoAboutParticipantInfo),
                InfPolFHZh1 = FillAdditionalInformation(document.AdditionalInformation),

                SchF = FillCorrectionListOfSchFact(document.CorrectionSchFact)
            };

            // IsprKSchF is written only when CorrectionDate is non-null. CorrectionNumber is then
            // copied as it is, even if it is null.
            if (document.CorrectionDate != null)
            {
                corrective.IsprKSchF = new Document.DocumentByFormat1115127.FajlDokumentSvKSchFIsprKSchF
                {
                    DataIsprKSchF = ConverterUtils.GetShortDateString(document.CorrectionDate),
                    NomIsprKSchF = document.CorrectionNumber
                };
            }

            return corrective;
        }


        /// <summary>
        /// Convert EconomicLifeParticipiantInfo to SvProdPokTip
        /// </summary>
        /// <param name="seller"> EconomicLifeParticipiantInfo </param>
        /// <returns> SvProdPokTip </returns>
        private static Document.DocumentByFormat1115127.SvProdPokTip FillUchastnikTip(Entity.EconomicLifeParticipiantInfo seller)
        {
            // A null participant gives a null block. Otherwise each sub-part is null when its
            // source is null, except IdSv, which is always built and throws for an unknown
            // participant subtype.
            if (seller == null)
            {
                return null;
            }

            return new Document.DocumentByFormat1115127.SvProdPokTip
            {
                StruktPodr = seller.StructuredUnit,
                OKPO = seller.Okpo,
                Kontakt = FillKontakt(seller.ContactData),
                BankRekv = FillBankRekv(seller.BankingData),
                Adres = FillAdres(seller.AddressData),
                IdSv = FillIdSv(seller),
                InfDljaUchast = seller.InfoForDocflowParticipiant
            };
        }


        /// <summary>
        /// Convert SvProdPokTip to EconomicLifeParticipiantInfo
        /// </summary>
        /// <param name="svProd"> SvProdPokTip </param>
        /// <returns> EconomicLifeParticipiantInfo </returns>
        private static EconomicLifeParticipiantInfo FillEconomicLifeFactParticipiantInfo(Document.DocumentByFormat1115127.SvProdPokTip svProd)
        {
            if (svProd == null)
            {
                return null;
            }

            EconomicLifeParticipiantInfo svProdTip;

            // The runtime type of IdSv.Item decides the subclass: SvIPTip gives
            // IpEconomicLifeParticipiantInfo, the foreign type gives
            // ForeignEconomicLifeParticipiantInfo, and the juristic type gives
            // UlEconomicLifeParticipiantInfo. Any other type throws, and IdSv itself must be
            // non-null.
            Document.DocumentByFormat1115127.SvIPTip bufSvDok = svProd.IdSv.Item as Document.DocumentByFormat1115127.SvIPTip;
            if (bufSvDok != null)
            {
                Document.DocumentByFormat1115127.SvIPTip info = bufSvDok;
                svProdTip = new IpEconomicLifeParticipiantInfo
                {
                    Inn = info.INNFL,
                    Initials = FillInitials(info.FIO),
                    CertificateOfStateRegistration = info.SvGosRegIP,
                    OtherInfo = info.InyeSved
                };
            }
            else if (svProd.IdSv.Item is Document.DocumentByFormat1115127.SvProdPokTipIdSvSvInNeUch)
            {
                Document.DocumentByFormat1115127.SvProdPokTipIdSvSvInNeUch info =
                    (Document.DocumentByFormat1115127.SvProdPokTipIdSvSvInNeUch)svProd.IdSv.Item;
                svProdTip = new ForeignEconomicLifeParticipiantInfo
                {
                    Name = info.NaimOrg,
                    OtherInfo = info.InyeSved
                };
            }
            else if (svProd.IdSv.Item is Document.DocumentByFormat1115127.SvProdPokTipIdSvSvJuLUch)
            {
                Document.DocumentByFormat1115127.SvProdPokTipIdSvSvJuLUch info =
                    (Document.DocumentByFormat1115127.SvProdPokTipIdSvSvJuLUch)svProd.IdSv.Item;
                svProdTip = new UlEconomicLifeParticipiantInfo
                {
                    Name = info.NaimOrg,
                    Inn = info.INNJuL,
                    Kpp = info.KPP
                };
            }
            else
            {
                throw new InvalidOperationException("Neizvestnyj tip svProd.IdSv.Item");
            }

            // The fields common to every subclass are assigned after the type-specific object
            // exists, because svProdTip has no instance before the branch above.
            svProdTip.AddressData = FillAddressData(svProd.Adres);
            svProdTip.BankingData = FillBankingData(svProd.BankRekv);
            svProdTip.ContactData = FillContactData(svProd.Kontakt);
            svProdTip.InfoForDocflowParticipiant = svProd.InfDljaUchast;
            svProdTip.Okpo = svProd.OKPO;
            svProdTip.StructuredUnit = svProd.StruktPodr;

            return svProdTip;
        }


        /// <summary>
        /// Convert KontaktTip to ContactData
        /// </summary>
        /// <param name="kontakt"> KontaktTip </param>
        /// <returns> ContactData </returns>
        private static ContactData FillContactData(Document.DocumentByFormat1115127.KontaktTip kontakt)
        {
            // A null contact block gives null. Email and telephone number are copied as they are.
            if (kontakt == null)
            {
                return null;
            }

            return new ContactData
            {
                Email = kontakt.JelPochta,
                TelephoneNumber = kontakt.Tlf
            };
        }


        /// <summary>
        /// Convert SvProdPokTipBankRekv to BankingData
        /// </summary>
        /// <param name="bankRekv"> SvProdPokTipBankRekv </param>
        /// <returns> BankingData </returns>
        private static BankingData FillBankingData(Document.DocumentByFormat1115127.SvProdPokTipBankRekv bankRekv)
        {
            // The account number is always copied. Bank name, identifier and correspondent account
            // are filled only when SvBank exists, so a missing bank block leaves them unset
            // instead of throwing.
            if (bankRekv == null)
            {
                return null;
            }

            var bankData = new BankingData
            {
                AccountNumber = bankRekv.NomerScheta
            };

            if (bankRekv.SvBank != null)
            {
                bankData.BankName = bankRekv.SvBank.NaimBank;
                bankData.BankingIdentificator = bankRekv.SvBank.BIK;
                bankData.CorrespondentAccount = bankRekv.SvBank.KorSchet;
            }

            return bankData;
        }


        /// <summary>
        /// Convert AdresTip to AddressData
        /// </summary>
        /// <param name="adres"> AdresTip </param>
        /// <returns> AddressData </returns>
        private static AddressData FillAddressData(Document.DocumentByFormat1115127.AdresTip adres)
        {
            // AdresTip.Item has one of three types. AdrInfTip becomes a foreign address, AdrRFTip
            // a Russian address, and a string the unique address number. Only one of the three
            // AddressData parts is set, and any other type throws.
            if (adres == null)
            {
                return null;
            }

            AddressData addressData = new AddressData();

            Document.DocumentByFormat1115127.AdrInfTip bufAdres = adres.Item as Document.DocumentByFormat1115127.AdrInfTip;

            if (bufAdres != null)
            {
                Document.DocumentByFormat1115127.AdrInfTip bItem = bufAdres;
                addressData.ForeignAddress = new ForeignAddress
                {
                    Address = bItem.AdrTekst,
                    CountryCode = bItem.KodStr
                };
            }
            else if (adres.Item is Document.DocumentByFormat1115127.AdrRFTip)
            {
                Document.DocumentByFormat1115127.AdrRFTip rfTip = (Document.DocumentByFormat1115127.AdrRFTip)adres.Item;
                addressData.RussianAddress = new RussianAddress
                {
                    ZipCode = rfTip.Indeks,
                    RegionCode = rfTip.KodRegion,
                    District = rfTip.Rajon,
                    City = rfTip.Gorod,
                    Locality = rfTip.NaselPunkt,
                    Street = rfTip.Ulica,
                    House = rfTip.Dom,
                    Building = rfTip.Korpus,
                    Apartment = rfTip.Kvart
                };
            }
            else if (adres.Item is string)
            {
                addressData.UniqueAddressNumber = (string)adres.Item;
            }
            else
            {
                throw new InvalidOperationException("Neizvestnyj tip adres.Item");
            }

            return addressData;
        }


        /// <summary>
        /// Convert FIOTip to PersonName
        /// </summary>
        /// <param name="fio"> FIOTip </param>
        /// <returns> PersonName </returns>
        private static PersonName FillInitials(Document.DocumentByFormat1115127.FIOTip fio)
        {
            // fio must be non-null, because its parts are read without a check.
            return new PersonName
            {
                FirstName = fio.Imja,
                LastName = fio.Familija,
                MiddleName = fio.Otchestvo
            };
        }


        /// <summary>
        /// FillIdentifikacionnajaInformacijaOSubektekHozjajstvennojZhizni
        /// </summary>
        /// <param name="seller"></param>
        /// <returns></returns>
        private static Document.DocumentByFormat1115127.SvProdPokTipIdSv FillIdSv(EconomicLifeParticipiantInfo seller)
        {
            // Chooses the IdSv item from the seller's runtime type, as the inverse of
            // FillEconomicLifeFactParticipiantInfo. Any subtype other than the three handled ones
            // throws with its type name in the message.
            var schTip = new Document.DocumentByFormat1115127.SvProdPokTipIdSv();

            IpEconomicLifeParticipiantInfo ipEconomicLifeParticipiantInfo = seller as IpEconomicLifeParticipiantInfo;
            if (ipEconomicLifeParticipiantInfo != null)
            {
                IpEconomicLifeParticipiantInfo econLifeParicipInfoCeller = ipEconomicLifeParticipiantInfo;
                schTip.Item = new Document.DocumentByFormat1115127.SvIPTip
                {
                    INNFL = econLifeParicipInfoCeller.Inn,
                    InyeSved = econLifeParicipInfoCeller.OtherInfo,
                    SvGosRegIP = econLifeParicipInfoCeller.CertificateOfStateRegistration,
                    FIO = FillFio(econLifeParicipInfoCeller.Initials)
                };
            }
            else if (seller is ForeignEconomicLifeParticipiantInfo)
            {
                ForeignEconomicLifeParticipiantInfo foreignEconomicLifeParticipiantInfo = (ForeignEconomicLifeParticipiantInfo)seller;
                schTip.Item = new Document.DocumentByFormat1115127.SvProdPokTipIdSvSvInNeUch
                {
                    InyeSved = foreignEconomicLifeParticipiantInfo.OtherInfo,
                    NaimOrg = foreignEconomicLifeParticipiantInfo.Name
                };
            }
            else if (seller is UlEconomicLifeParticipiantInfo)
            {
                UlEconomicLifeParticipiantInfo ulEconomicLifeParticipiantInfo = (UlEconomicLifeParticipiantInfo)seller;
                schTip.Item = new Document.DocumentByFormat1115127.SvProdPokTipIdSvSvJuLUch
                {
                    INNJuL = ulEconomicLifeParticipiantInfo.Inn,
                    KPP = ulEconomicLifeParticipiantInfo.Kpp,
                    NaimOrg = ulEconomicLifeParticipiantInfo.Name
                };
            }
            else
            {
                throw new InvalidOperationException("Neizvestnyj tip seller: " + seller.GetType());
            }

            return schTip;
        }


        /// <summary>
        /// MetodZapolnenijaObszhejStrukturyAdresomRF
        /// </summary>
        /// <param name="addressData"></param>
        /// <returns></returns>
        private static Document.DocumentByFormat1115127.AdresTip FillAdres(AddressData addressData)
        {
            // Choice order: a Russian address when any of its public properties is filled, then a
            // foreign address, then the unique address number. If all three are empty, an
            // ArgumentException is thrown. When both a Russian and a foreign address are filled,
            // only the Russian one is written.
            if (addressData == null)
            {
                return null;
            }

            Document.DocumentByFormat1115127.AdresTip adres;
            if (!addressData.RussianAddress.ArePublicPropertiesEmpty())
            {
                adres = new Document.DocumentByFormat1115127.AdresTip
                {
                    Item = new Document.DocumentByFormat1115127.AdrRFTip
                    {
                        Gorod = addressData.RussianAddress.City,
                        Dom = addressData.RussianAddress.House,
                        Indeks = addressData.RussianAddress.ZipCode,
                        Kvart = addressData.RussianAddress.Apartment,
                        KodRegion = addressData.RussianAddress.RegionCode,
                        Korpus = addressData.RussianAddress.Building,
                        NaselPunkt = addressData.RussianAddress.Locality,
                        Rajon = addressData.RussianAddress.District,
                        Ulica = addressData.RussianAddress.Street
                    }
                };
            }
            else if (!addressData.ForeignAddress.ArePublicPropertiesEmpty())
            {
                adres = new Document.DocumentByFormat1115127.AdresTip
                {
                    Item = new Document.DocumentByFormat1115127.AdrInfTip
                    {
                        AdrTekst = addressData.ForeignAddress.Address,
                        KodStr = addressData.ForeignAddress.CountryCode
                    }
                };
            }
            else if (!string.IsNullOrEmpty(addressData.UniqueAddressNumber))
            {
                adres = new Document.DocumentByFormat1115127.AdresTip
                {
                    Item = addressData.UniqueAddressNumber
                };
            }
            else
            {
                throw new ArgumentException("Neizvestnyj adres");
            }

            return adres;
        }


        /// <summary>
        /// Получение банковских реквизитов
        /// </summary>
        /// <param name="bankingData"></param>
        /// <returns></returns>
        private static Document.DocumentByFormat1115127.SvProdPokTipBankRekv FillBankRekv(BankingData bankingData)
        {
            // SvBank is always created, even when all bank fields are null. In the other
            // direction, FillBankingData accepts a missing SvBank.
            if (bankingData == null)
            {
                return null;
            }

            return new Document.DocumentByFormat1115127.SvProdPokTipBankRekv
            {
                NomerScheta = bankingData.AccountNumber,
                SvBank = new Document.DocumentByFormat1115127.SvProdPokTipBankRekvSvBank
                {
                    BIK = bankingData.BankingIdentificator,
                    KorSchet = bankingData.CorrespondentAccount,
                    NaimBank = bankingData.BankName
                }
            };
        }


        /// <summary>
        /// Получение контактных данных
        /// </summary>
        /// <param name="contactData"></param>
        /// <returns></returns>
        private static Document.DocumentByFormat1115127.KontaktTip FillKontakt(ContactData contactData)
        {
            // A null contact gives a null block. Telephone and email are copied into Tlf and
            // JelPochta.
            if (contactData == null)
            {
                return null;
            }

            return new Document.DocumentByFormat1115127.KontaktTip
            {
                Tlf = contactData.TelephoneNumber,
                JelPochta = contactData.Email
            };
        }


        /// <summary>
        /// Convert CorExpInvoiceDocument to FajlDokumentTablKSchF
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        private static Document.DocumentByFormat1115127.FajlDokumentTablKSchF FillTabCorrective(Entity.CorExpInvoiceDocument document)
        {
            // Builds the product table. Rows are numbered from ProductsStartRowNumber, and both
            // totals must be TotalDifference instances, or the conversion throws.
            return new Document.DocumentByFormat1115127.FajlDokumentTablKSchF
            {
                SvedTov = GetCorrectiveInvoiceProductInfo(document.Products, document.ProductsStartRowNumber),
                VsegoUvel = TotalDifferenceToTotalVariance(document.TotalIncrease),
                VsegoUm = TotalDifferenceToTotalVariance(document.TotalDecrease)
            };
        }


        /// <summary>
        /// Конвертация TotalDifference в TotalVariance
        /// </summary>
        /// <param name="difference"> TotalDifference </param>
        /// <returns> TotalVariance </returns>
        private static Document.CorrectiveInvoice.TotalVariance TotalDifferenceToTotalVariance(IComTotalDifference difference)
        {
            // The is-test also fails for null, so a missing total throws here. Any other
            // IComTotalDifference implementation is rejected too, because
            // TotalAmountExcludingTaxesSpecified is read from the concrete class.
            if (!(difference is TotalDifference))
            {
                throw new ArgumentException("Nevozmozhno poluchit' dannye ob izmenenii summ po vsem produktam.");
            }

            // The tax element holds either a boxed decimal when HasNDS is true or the enum marker
            // безНДС otherwise. This mirrors how ConvertToTotalDifference reads it.
            Document.CorrectiveInvoice.TaxAmountType tax = new Document.CorrectiveInvoice.TaxAmountType
            {
                TaxAmount = difference.HasNDS ? (object)difference.TaxAmount : Document.CorrectiveInvoice.SumNDSTipBezNDS.безНДС
            };

            // The Specified flag is taken from the concrete class, so the amount excluding taxes
            // is serialized only when it was set on the entity.
            return new Document.CorrectiveInvoice.TotalVariance
            {
                TaxAmount = tax,
                TotalVarianceWithTaxes = difference.TotalAmountIncludingTaxes,
                TotalVarianceWithoutTaxes = difference.TotalAmountExcludingTaxes,
                TotalVarianceWithoutTaxesSpecified = ((TotalDifference)difference).TotalAmountExcludingTaxesSpecified
            };
        }


        /// <summary>
        /// Convert SvedDolglSigner to Podpisant
        /// </summary>
        /// <param name="signers"></param>
        /// <returns></returns>
        private static Document.DocumentByFormat1115127.FajlDokumentPodpisant[] FillPodpisant(IEnumerable<SignerWithRights> signers)
        {
            // The signers sequence must be non-null. Each signer's authority and status go through
            // the switch mappings, which throw on unknown values, and its Item comes from
            // FillFajlDokumentPodpisant.
            return
                signers.Select(
                        a => new Document.DocumentByFormat1115127.FajlDokumentPodpisant
                        {
                            OblPoln = FillAreaOfAuthority(a.AreaOfAuthority),
                            OsnPoln = a.ReasonTheAuthority,
                            OsnPolnOrg = a.ReasonTheAuthorityOfOrganization,
                            Status = FillSignerPersonStatus(a.SignerPersonStatus),
                            Item = FillFajlDokumentPodpisant(a)
                        })
                    .ToArray();
        }


        /// <summary>
        /// Конвертация AreaOfAuthorityType в FajlDokumentPodpisantOblPoln
        /// </summary>
        /// <param name="areaOfAuthority"></param>
        /// <returns></returns>
        private static Document.DocumentByFormat1115127.FajlDokumentPodpisantOblPoln FillAreaOfAuthority(AreaOfAuthorityType areaOfAuthority)
        {
            // This is the inverse of FillFajlDokumentPodpisantOblPoln. The three known authority
            // types map to Item0, Item3 and Item6, and anything else throws.
            switch (areaOfAuthority)
            {
                case AreaOfAuthorityType.PersonResponsibleForSigningInvoices:
                    return Document.DocumentByFormat1115127.FajlDokumentPodpisantOblPoln.Item0;
                case AreaOfAuthorityType.PersonResponsibleForProcessingTheTventsOfWhatHappened:
                    return Document.DocumentByFormat1115127.FajlDokumentPodpisantOblPoln.Item3;
                case AreaOfAuthorityType.PersonResponsibleForProcessingTheEventsOfWhatHappenedAndForSigningInvoices:
                    return Document.DocumentByFormat1115127.FajlDokumentPodpisantOblPoln.Item6;
                default:
                    throw new InvalidOperationException("Neizvestnyj tip areaOfAuthority : " +
                                                        areaOfAuthority);
            }
        }


        /// <summary>
        /// Конвертация SignerPersonStatusType в FajlDokumentPodpisantStatus
        /// </summary>
        /// <param name="signerPersonStatus"></param>
        /// <returns></returns>
        private static Document.DocumentByFormat1115127.FajlDokumentPodpisantStatus FillSignerPersonStatus(SignerPersonStatusType signerPersonStatus)
        {
            // This is the inverse of FillFajlDokumentPodpisantStatus. The four known statuses map
            // to Item1 through Item4, and anything else throws.
            switch (signerPersonStatus)
            {
                case SignerPersonStatusType.EmployeeOfTheOrganizationSellerOfGoods:
                    return Document.DocumentByFormat1115127.FajlDokumentPodpisantStatus.Item1;
                case SignerPersonStatusType.EmployeeOfTheOrganization:
                    return Document.DocumentByFormat1115127.FajlDokumentPodpisantStatus.Item2;
                case SignerPersonStatusType.OtherAuthorizedEmployeeOfTheOrganization:
                    return Document.DocumentByFormat1115127.FajlDokumentPodpisantStatus.Item3;
                case SignerPersonStatusType.AuthorizedIndividual:
                    return Document.DocumentByFormat1115127.FajlDokumentPodpisantStatus.Item4;
                default:
                    throw new InvalidOperationException("Neizvestnyj tip signerPersonStatus: " + signerPersonStatus);
            }
        }


        /// <summary>
        /// Получение FajlDokumentPodpisantFIO
        /// </summary>
        /// <param name="initials"></param>
        /// <returns></returns>
        private static Document.DocumentByFormat1115127.FIOTip FillFio(PersonName initials)
        {
            // initials must be non-null. The three name parts are copied into the FIO element.
            return new Document.DocumentByFormat1115127.FIOTip
            {
                Imja = initials.FirstName,
                Otchestvo = initials.MiddleName,
                Familija = initials.LastName
            };
        }


        /// <summary>
        /// Получение SvIPTip
        /// </summary>
        /// <param name="signer"></param>
        /// <returns></returns>
        private static object FillFajlDokumentPodpisant(SignerWithRights signer)
        {
            // Entrepreneur data takes precedence. If any of its public properties is filled, the
            // signer is written as SvIPTip even when juristic-person data is also present.
            if (!signer.IndividualEntrepreneur.ArePublicPropertiesEmpty())
            {
                return new Document.DocumentByFormat1115127.SvIPTip
                {
                    INNFL = signer.IndividualEntrepreneur.Inn,
                    InyeSved = signer.IndividualEntrepreneur.OtherInformation,
                    SvGosRegIP = signer.IndividualEntrepreneur.RegistrationRequisites,
                    FIO = new Document.DocumentByFormat1115127.FIOTip
                    {
                        Imja = signer.IndividualEntrepreneur.FirstName,
                        Otchestvo = signer.IndividualEntrepreneur.MiddleName,
                        Familija = signer.IndividualEntrepreneur.LastName
                    }
                };
            }

            // Juristic-person data is used only when the entrepreneur data is empty. When both are
            // empty, the signer cannot be written and an exception is thrown.
            if (!signer.JuristicPerson.ArePublicPropertiesEmpty())
            {
                return new Document.DocumentByFormat1115127.FajlDokumentPodpisantJuL
                {
                    Dolzhn = signer.JuristicPerson.JobTitle,
                    InyeSved = signer.JuristicPerson.OtherInformation,
                    NaimOrg = signer.JuristicPerson.OrganizationName,
                    INNJuL = signer.JuristicPerson.Inn,
                    GosRegIPPodp = signer.JuristicPerson
                        .DetailsOfTheCertificateOfStateRegistrationOfIndividualEntrepreneur,
                    FIO = new Document.DocumentByFormat1115127.FIOTip
                    {
                        Imja = signer.JuristicPerson.FirstName,
                        Otchestvo = signer.JuristicPerson.MiddleName,
                        Familija = signer.JuristicPerson.LastName
                    }
                };
            }

            throw new InvalidOperationException("Neizvestnyj tip podpisanta");
        }


        /// <summary>
        /// Получение массива объектов сведений о товарах, работах, услугах счета-фактуры
        /// </summary>
        /// <param name="products"></param>
        /// <param name="startRowNumber"></param>
        /// <returns></returns>
        public static Document.CorrectiveInvoice.ProductInfo[] GetCorrectiveInvoiceProductInfo(List<CorrectedProduct> products, int startRowNumber)
        {
            // Null products give null. The lambda captures startRowNumber, and the post-increment
            // hands each product the current number before advancing it; for example, a start of 5
            // with three products gives 5, 6 and 7. ToArray runs the lambda once per product in
            // list order. The caller's value is unchanged because the int is passed by value.
            if (products == null)
            {
                return null;
            }

            return products.Select(a => CorrectedProductHelper.ConvertToProductInfo(a, startRowNumber++)).ToArray();
        }


        /// <summary>
        /// Получение номера строки с которой начинается перечисление
        /// </summary>
        /// <param name="products"></param>
        /// <returns></returns>
        public static int GetProductsStartRowNumber(Document.CorrectiveInvoice.ProductInfo[] products)
        {
            // Reads the first row's NomStr as an integer and returns 0 for a null or empty array.
            // int.Parse throws for a non-numeric or null NomStr.
            return (products != null && products.Length > 0) ? int.Parse(products[0].NomStr) : 0;
        }


        /// <summary>
        /// Конвертация ProductInfo в CorrectedProduct 
        /// </summary>
        /// <param name="product"> ProductInfo </param>
        /// <returns> CorrectedProduct </returns>
        public static CorrectedProduct ProductInfoToCorrectedProduct(Document.CorrectiveInvoice.ProductInfo product)
        {
            // Builds one corrected product from an XML row. Excise and tax amounts go through the
            // private CreateCorrectedItem overloads, which treat a missing side as "0". The unit
            // code pair is copied without change information.
            CorrectedProduct cp = new CorrectedProduct
            {
                Name = product.ProductName,
                ExciseTaxAmount = CreateCorrectedItem(product.ExciseBefore, product.ExciseAfter, product.ExciseDiff),
                UnitCode = new ComCorrectedItem(product.UnitCodeBefore, product.UnitCodeAfter),
                TaxAmount = CreateCorrectedItem(product.TaxSumBefore, product.TaxSumAfter, product.TaxSumDiff)
            };

            // GrossPrice is optional, and TotalAmountExcludingTaxes is created only when it is
            // present. The later increase and decrease steps use the same null test, so they never
            // write into an item that was not created.
            if (product.GrossPrice != null)
            {
                cp.TotalAmountExcludingTaxes = new ComCorrectedItem(
                    product.GrossPrice.PriceBeforeChange.ToString(CultureInfo.InvariantCulture),
                    product.GrossPrice.PriceAfterChange.ToString(CultureInfo.InvariantCulture));
            }

            // The before and after tax rates are turned back into string keys by reverse lookup in
            // TaxRateValueStringMap. First throws InvalidOperationException if a rate has no
            // entry, and if several keys share a value, the first in map order is used.
            cp.TaxRate = new ComCorrectedItem
            {
                InitialValue = Utils.CorrectedProductHelper.TaxRateValueStringMap.First(x => x.Value == product.TaxRateBefore).Key,
                CorrectedValue = Utils.CorrectedProductHelper.TaxRateValueStringMap.First(x => x.Value == product.TaxRateAfter).Key
            };

            // additionalInfoByProduct
            cp.AdditionInformation = GetAdditionalProductInfo(product);

            // productIdExt
            cp.AdditionalProductInfo = GetExtendedProductInfo(product);

            // additionalInformationByProduct
            cp.InfPolFHZh2 = GetInfPolFHZh2(product);

            // The explicit increase and decrease from the XML are applied after the item exists.
            // Each is written only when its Specified flag is set.
            if (product.GrossPrice != null && product.GrossPrice.PriceIncreaseSpecified)
            {
                cp.TotalAmountExcludingTaxes.TotalIncrease = product.GrossPrice.PriceIncrease.ToString(CultureInfo.InvariantCulture);
            }

            if (product.GrossPrice != null && product.GrossPrice.PriceDecreaseSpecified)
            {
                cp.TotalAmountExcludingTaxes.TotalDecrease = product.GrossPrice.PriceDecrease.ToString(CultureInfo.InvariantCulture);
            }

            // Quantity, UnitRate and TotalAmountIncludingTaxes are written into without being
            // created here, so a new CorrectedProduct must already provide them. Only sides whose
            // Specified flag is set are filled, and the other side keeps its default.
            if (product.ProbuctAmountBeforeSpecified)
            {
                cp.Quantity.InitialValue = product.ProbuctAmountBefore.ToString(CultureInfo.InvariantCulture);
            }

            if (product.ProbuctAmountAfterSpecified)
            {
                cp.Quantity.CorrectedValue = product.ProbuctAmountAfter.ToString(CultureInfo.InvariantCulture);
            }

            if (product.ProductPriceBeforeSpecified)
            {
                cp.UnitRate.InitialValue = product.ProductPriceBefore.ToString(CultureInfo.InvariantCulture);
            }

            if (product.ProductPriceAfterSpecified)
            {
                cp.UnitRate.CorrectedValue = product.ProductPriceAfter.ToString(CultureInfo.InvariantCulture);
            }

            // When the price-including-tax block is present, both values are always copied. The
            // increase and decrease are copied only when their Specified flags are set.
            if (product.ProductPriceAfterTax != null)
            {
                cp.TotalAmountIncludingTaxes.InitialValue = product.ProductPriceAfterTax.PriceBeforeChange.ToString(CultureInfo.InvariantCulture);
                cp.TotalAmountIncludingTaxes.CorrectedValue = product.ProductPriceAfterTax.PriceAfterChange.ToString(CultureInfo.InvariantCulture);

                if (product.ProductPriceAfterTax.PriceIncreaseSpecified)
                {
                    cp.TotalAmountIncludingTaxes.TotalIncrease = product.ProductPriceAfterTax.PriceIncrease.ToString(CultureInfo.InvariantCulture);
                }

                if (product.ProductPriceAfterTax.PriceDecreaseSpecified)
                {
                    cp.TotalAmountIncludingTaxes.TotalDecrease = product.ProductPriceAfterTax.PriceDecrease.ToString(CultureInfo.InvariantCulture);
                }
            }

            return cp;
        }


        #region Доп методы конвертации

        /// <summary>
        /// Convert ProductInfo to AdditionalProductInfoType
        /// </summary>
        /// <param name="pI"> ProductInfo </param>
        /// <returns> AdditionalProductInfoType </returns>
        private static Document.CorrectiveInvoice.AdditionalProductInfoType GetExtendedProductInfo(Document.CorrectiveInvoice.ProductInfo pI)
        {
            // A missing extended block gives null. Otherwise the debit and credit account fields
            // are copied into a new object.
            if (pI.AdditionalProductInfo == null)
            {
                return null;
            }

            return new Document.CorrectiveInvoice.AdditionalProductInfoType
            {
                KorSchDebet = pI.AdditionalProductInfo.KorSchDebet,
                KorSchKredit = pI.AdditionalProductInfo.KorSchKredit
            };
        }


        /// <summary>
        /// Convert TaxAmountType (x2) + TaxAmountChangeType to ComCorrectedItem
        /// </summary>
        /// <param name="init"> initial value </param>
        /// <param name="corrected"> correct value </param>
        /// <param name="taxAmountChangeType"> select new change type </param>
        /// <returns> ComCorrectedItem </returns>
        private static IComCorrectedItem CreateCorrectedItem(Document.CorrectiveInvoice.TaxAmountType init,
                                                             Document.CorrectiveInvoice.TaxAmountType corrected,
                                                             Document.CorrectiveInvoice.TaxAmountChangeType taxAmountChangeType)
        {
            // A missing side counts as "0". A present side whose inner TaxAmount is null becomes
            // null through ConvertTaxAmountToString, so the two cases reach the result
            // differently.
            string initV = "0";
            string correctV = "0";
            if (init != null)
            {
                initV = ConvertTaxAmountToString(init.TaxAmount);
            }

            if (corrected != null)
            {
                correctV = ConvertTaxAmountToString(corrected.TaxAmount);
            }

            var result = new ComCorrectedItem(initV, correctV);

            // How the change type sets the totals on the result is left to
            // CorrectedProductHelper.InitTotalValues.
            CorrectedProductHelper.InitTotalValues(result, taxAmountChangeType);

            return result;
        }


        /// <summary>
        /// Convert additional product information rows to List
        /// </summary>
        /// <param name="pI"> ProductInfo </param>
        /// <returns> List AdditionalInformationRow </returns>
        private static List<AdditionalInformationRow> GetAdditionalProductInfo(Document.CorrectiveInvoice.ProductInfo pI)
        {
            // A null row, or a row without additional information, gives null rather than an empty
            // list, unlike AdditionalInformationRows.
            if (pI == null || pI.ProductAdditionalInfo == null)
            {
                return null;
            }

            return pI.ProductAdditionalInfo.Select(a =>
                    new AdditionalInformationRow
                    {
                        Identif = a.Identif,
                        Znachen = a.Znachen
                    })
                    .ToList();
        }


        /// <summary>
        /// Convert InfPolFHZh2 rows to List
        /// </summary>
        /// <param name="pI"> ProductInfo </param>
        /// <returns> List AdditionalInformationRow </returns>
        private static List<AdditionalInformationRow> GetInfPolFHZh2(Document.CorrectiveInvoice.ProductInfo pI)
        {
            // This follows the same rule as GetAdditionalProductInfo: a missing InfPolFHZh2 gives
            // null, and rows are copied in order.
            if (pI == null || pI.InfPolFHZh2 == null)
            {
                return null;
            }

            return pI.InfPolFHZh2.Select(a =>
                    new AdditionalInformationRow
                    {
                        Identif = a.Identif,
                        Znachen = a.Znachen
                    })
                    .ToList();
        }


        /// <summary>
        /// Convert ExciseTaxAmountType (x2) + TaxAmountChangeType to ComCorrectedItem
        /// </summary>
        /// <param name="init"> initial value </param>
        /// <param name="corrected"> correct value </param>
        /// <param name="taxAmountChangeType"> select new change type </param>
        /// <returns> ComCorrectedItem </returns>
        public static IComCorrectedItem CreateCorrectedItem(Document.CorrectiveInvoice.ExciseTaxAmountType init,
                                                            Document.CorrectiveInvoice.ExciseTaxAmountType corrected,
                                                            Document.CorrectiveInvoice.TaxAmountChangeType taxAmountChangeType)
        {
            // Works like the tax-amount overload but for excise, defaulting missing sides to "0"
            // and formatting present values through ConvertExciseToString with two fixed decimals.
            string initV = "0";
            string correctV = "0";
            if (init != null)
            {
                initV = ConvertExciseToString(init.ExciseTaxAmount);
            }

            if (corrected != null)
            {
                correctV = ConvertExciseToString(corrected.ExciseTaxAmount);
            }

            var result = new ComCorrectedItem(initV, correctV);

            CorrectedProductHelper.InitTotalValues(result, taxAmountChangeType);

            return result;
        }


        /// <summary>
        /// Convert tax object to string
        /// </summary>
        /// <param name="taxAmount"> Tax object </param>
        /// <returns> string or null </returns>
        private static string ConvertTaxAmountToString(object taxAmount)
        {
            // A number is formatted with "###0.##": at most two decimals, trailing zeros dropped
            // and no grouping. For example, 1234.50 gives "1234.5", 20.00 gives "20" and 1234.567
            // gives "1234.57". Text that does not parse as a number, such as the enum marker,
            // becomes the literal "без НДС".
            if (taxAmount == null)
            {
                return null;
            }

            decimal number;
            return decimal.TryParse(taxAmount.ToString(), out number) ? number.ToString("###0.##", CultureInfo.InvariantCulture) : "без НДС";
        }


        /// <summary>
        /// Convert tax object to string
        /// </summary>
        /// <param name="exciseTaxAmount"> exciseTax object </param>
        /// <returns> string or null </returns>
        private static string ConvertExciseToString(object exciseTaxAmount)
        {
            if (exciseTaxAmount == null)
            {
                return null;
            }

            decimal number;
            // The "###0.00" format always shows two decimals, so 5 gives "5.00" and 1234.5 gives
            // "1234.50". A non-numeric value becomes the literal "без акциза".
            return decimal.TryParse(exciseTaxAmount.ToString(), out number) ? number.ToString("###0.00", CultureInfo.InvariantCulture) : "без акциза";
        }


        #endregion
        #endregion
    }
    #endregion
}
