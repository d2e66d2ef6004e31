/*
 * Maps a buyer's title of a TORG-12 consignment note in both directions between the product model
 * and the generated EDO exchange structures, and also flattens it into a list of named parameters.
 * The outgoing Convert builds the file from helper builders for the file identifier, program
 * version, document body and participant data. The body builders return null for empty sections,
 * so those elements are left out. The incoming Convert reads back the participant identifiers, the
 * signer and the file identifier, and throws when the document body is missing. The class holds no
 * state, and every method is static and works only on its argument.
 */
using System;
using System.Collections.Generic;
using Jalmevo.Client.Api.Document.FormalizedConsigmentCustomerTitle;
using Jalmevo.Client.Api.Entity;
using Jalmevo.Client.Api.Utils;
using RalleTro.TTC.DocFlow.BE.DocumentAction;

namespace Jalmevo.Client.Api.Converters.Converters502
{
  /// <summary>
  /// Конвертер данных формализованного документа "Титул покупателя".
  /// </summary>
  internal class FormalizedConsigmentCustomerTitleConverter
  {
    /// <summary>
    /// Конвертирует данные формализованного документа "Титул покупателя" для включения в XML передаваемого документа.
    /// </summary>
    public static IEnumerable<AdditionalParameter> ConvertToAdditionalParameters(FormalizedConsigmentCustomerTitleDocument document)
    {
      // Each value is added under a fixed Russian key in call order. CargoAcceptedBy,
      // CargoReceivedBy, their FullName objects, Warrant, Warrantor and WarrantRecipient are
      // dereferenced with no null checks, so all of them must exist before this is called.
      List<AdditionalParameter> additionalParameters = new List<AdditionalParameter>();
      AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ГрузПринялФамилия", document.CargoAcceptedBy.FullName.LastName);
      AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ГрузПринялИмя", document.CargoAcceptedBy.FullName.FirstName);
      AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ГрузПринялОтчество", document.CargoAcceptedBy.FullName.MiddleName);
      AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ГрузПринялДолжность", document.CargoAcceptedBy.Position);
      AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ГрузПолучилФамилия", document.CargoReceivedBy.FullName.LastName);
      AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ГрузПолучилИмя", document.CargoReceivedBy.FullName.FirstName);
      AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ГрузПолучилОтчество", document.CargoReceivedBy.FullName.MiddleName);
      AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ГрузПолучилДолжность", document.CargoReceivedBy.Position);
      // The receipt date goes through GetShortDateString, the same call GetPoluchilGruz uses for
      // DataPoluch, so both outputs carry the same text for one date.
      AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ДатаПолученияГруза", ConverterUtils.GetShortDateString(document.Date));
      AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ДоверенностьНомер", document.Warrant.Number);
      AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ДоверенностьДата", ConverterUtils.GetShortDateString(document.Warrant.Date));
      AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "НаименованиеОрганизацииВыдавшейДоверенность", document.Warrant.Warrantor.Organization);
      AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ДоверенностьВыданаКемИмя", document.Warrant.Warrantor.FirstName);
      AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ДоверенностьВыданаКемФамилия", document.Warrant.Warrantor.LastName);
      AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ДоверенностьВыданаКемОтчество", document.Warrant.Warrantor.MiddleName);
      AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ДоверенностьВыданаКемДолжность", document.Warrant.Warrantor.Position);
      AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ДоверенностьВыданаКемДополнительныеСведения", document.Warrant.Warrantor.Information);
      AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ДоверенностьВыданаКомуИмя", document.Warrant.WarrantRecipient.FirstName);
      AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ДоверенностьВыданаКомуФамилия", document.Warrant.WarrantRecipient.LastName);
      AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ДоверенностьВыданаКомуОтчество", document.Warrant.WarrantRecipient.MiddleName);
      AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ДоверенностьВыданаКомуДолжность", document.Warrant.WarrantRecipient.Position);
      AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ДоверенностьВыданаКомуДополнительныеСведения", document.Warrant.WarrantRecipient.Information);
      return additionalParameters;
    }

    /// <summary>
    /// Конвертирует данные из полученного от оператора ЭДО документа.
    /// </summary>
    public static FormalizedConsigmentCustomerTitleDocument Convert(FormalizedConsigmentCustomerTitle document)
    {
      // A missing Dokument is rejected like a missing document because the signer is read from it
      // below. SvUchDokObor, by contrast, is optional and is simply skipped when absent.
      if (document == null || document.Dokument == null)
      {
        throw new ArgumentException("Невозможно получить данные о товарной накладной ТОРГ-12 (Титул покупателя)");
      }

      var result = new FormalizedConsigmentCustomerTitleDocument();
      if (document.SvUchDokObor != null)
      {
        // IdPok fills Sender and IdOtpr fills Recipient, mirroring GetSvUchDokObor, which writes
        // Payer into IdPok and Seller into IdOtpr. Changing one side without the other swaps the
        // parties on a round trip.
        result.Sender.Identifier = document.SvUchDokObor.IdPok;
        result.Recipient.Identifier = document.SvUchDokObor.IdOtpr;
      }

      // Without a Podpisant, Signer keeps whatever the new document's constructor gave it. Sender,
      // Recipient and Signer are assumed to exist already, since they are assigned into directly.
      if (document.Dokument.Podpisant != null)
      {
        // ИП
        if (document.Dokument.Podpisant.Item is FailDokumentPodpisantIP signerIp)
        {
          // Clearing the other signer kind leaves only one of JuristicPerson and
          // IndividualEntrepreneur set. This matters because GetSignerForDocument prefers the
          // juristic person whenever both are filled.
          result.Signer.JuristicPerson = null;
          // FIO is dereferenced without a check, so an incoming signer element lacking FIO throws
          // NullReferenceException.
          result.Signer.IndividualEntrepreneur = new IndividualEntrepreneurSigner
          {
            Inn = signerIp.INNFL,
            LastName = signerIp.FIO.Familiya,
            FirstName = signerIp.FIO.Imya,
            MiddleName = signerIp.FIO.Otchestvo,
            RegistrationRequisites = signerIp.SvGosRegIP
          };
        }

        // ЮЛ
        if (document.Dokument.Podpisant.Item is FailDokumentPodpisantuL signerUl)
        {
          result.Signer.IndividualEntrepreneur = null;
          result.Signer.JuristicPerson = new JuristicPersonSigner
          {
            Inn = signerUl.INNUL,
            LastName = signerUl.FIO.Familiya,
            FirstName = signerUl.FIO.Imya,
            MiddleName = signerUl.FIO.Otchestvo,
            JobTitle = signerUl.Doljn
          };
        }
      }

      // The incoming file identifier is stored so that GetDocumentFileId returns it unchanged if
      // this document is converted back and sent again.
      result.DocumentFileIdentifier = document.IdFail;

      return result;
    }

    /// <summary>
    /// Конвертирует продуктовые данные для передачи документа в ТТС.
    /// </summary>
    public static FormalizedConsigmentCustomerTitle Convert(FormalizedConsigmentCustomerTitleDocument document)
    {
      // The format version is fixed at Item501. The file identifier is computed first, and the
      // remaining parts are built by the helpers below, each reading the same product document.
      var result = new FormalizedConsigmentCustomerTitle
      {
        IdFail = GetDocumentFileId(document),
        VersForm = FailVersForm.Item501, // Версия формата
        VersProg = GetProgramVersion(document), // Версия программы, с которой сформирован файл
        Dokument = GetDokument(document), // Данные документа
        SvUchDokObor = GetSvUchDokObor(document)
      };

      return result;
    }

    /// <summary>
    /// Идентификатор файла документа.
    /// Используется для переформирования и переотправки документа.
    /// </summary>
    private static string GetDocumentFileId(FormalizedConsigmentCustomerTitleDocument document)
    {
      // A new upper-case GUID is generated on every call, even when the stored identifier is
      // returned and the GUID goes unused.
      string guid = Guid.NewGuid().ToString("D").ToUpper();
      // An identifier that is empty or whitespace only counts as absent. For example, with
      // Payer.Identifier "A" and Seller.Identifier "B", a new identifier is DP_PTORG12_A_B_, then
      // the local date as eight digits, an underscore, and the GUID in hyphenated 8-4-4-4-12 form.
      if (!string.IsNullOrWhiteSpace(document.DocumentFileIdentifier))
      {
        return document.DocumentFileIdentifier;
      }

      // Заполнение по правилу: DP_PTORG12_[ИННЮЛ_1]_[ИННЮЛ_2]_[ДАТА]_[GUID].
      // ИННЮЛ_1 — указывается идентификатор плательщика.
      // ИННЮЛ_2 — указывается идентификатор продавца.
      // ДАТА — указывается текущая дата в формате yyyyMMdd.
      // GUID — указывается новый сгенерированный GUID.
      return $"DP_PTORG12_{document.Payer.Identifier}_{document.Seller.Identifier}_{DateTime.Now:yyyyMMdd}_{guid}";
    }

    /// <summary>
    /// Возвращает версию сборки библиотеки взаимодействия.
    /// </summary>
    private static string GetProgramVersion(FormalizedConsigmentCustomerTitleDocument document)
    {
      // Whitespace-only text counts as absent here too, and in that case the SDK's own product
      // version is used instead.
      if (!string.IsNullOrWhiteSpace(document.ProgramVersion))
      {
        return document.ProgramVersion;
      }
      else
      {
        return JalmevoSdkProduct.GetProductVerstionForSdk();
      }
    }

    /// <summary>
    /// Системная информация об участниках обмена.
    /// </summary>
    /// <param name="document">Документ, для которого формируется необходимая структура.</param>
    private static FailSvUchDokObor GetSvUchDokObor(FormalizedConsigmentCustomerTitleDocument document)
    {
      // Seller, Payer and Operator must be non-null. Their values are copied as they are, with no
      // emptiness check of their own.
      var result = new FailSvUchDokObor()
      {
        // Идентификатор отправителя.
        IdOtpr = document.Seller.Identifier,

        // Идентификатор получателя.
        IdPok = document.Payer.Identifier,

        // Сведения об операторе ЭДО.
        SvOEDOtprSf = new FailSvUchDokOborSvOEDOtpr
        {
          // ИНН оператора ЭДО.
          INNuL = document.Operator.Inn,

          // Идентификатор оператора ЭДО.
          IdEDOSf = document.Operator.Identifier,

          // Наименование оператора ЭДО.
          NaimOrg = document.Operator.Name,
        }
      };

      return result;
    }

    /// <summary>
    /// Создает структуру с данными документа.
    /// </summary>
    /// <param name="document">Документ.</param>
    private static FailDokument GetDokument(FormalizedConsigmentCustomerTitleDocument document)
    {
      // DataDok and VremDok both come from DocumentDateTime, and KND is fixed. IdTNO ties this
      // title to the seller's title through its file identifier, date and time, so VendorTitle
      // must be set. Podpisant is always created, even when its Item comes back null.
      return new FailDokument
      {
        #region Сведения о документе

        // ДатаИнфПр
        DataDok = ConverterUtils.GetShortDateString(document.DocumentDateTime),

        // ВремИнфПр
        VremDok = ConverterUtils.GetShortTimeString(document.DocumentDateTime),

        // КНД
        KND = FailDokumentKND.Item1175005,
        #endregion

        // Данные о титуле продавца
        IdTNO = new FailDokumentIdTNO
        {
          // ИдФайл
          IdFailTN = document.VendorTitle.DocumentFileIdentifier,

          // ДатаТНВ
          DataDokTN = ConverterUtils.GetShortDateString(document.VendorTitle.DocumentDateTime),

          // ВремТНВ
          VremDokTN = ConverterUtils.GetShortTimeString(document.VendorTitle.DocumentDateTime)
        },

        #region Информация об отправителе
        // Подпись отправителя
        Podpisant = new FailDokumentPodpisant
        {
          Item = GetSignerForDocument(document.Signer)
        },
        #endregion

        // Сведения о документе
        SvTNP = new FailDokumentSvTNP()
        {
          #region Информация о продавце-владельце товарной накладной
          // КодФорТОРГ12
          NomForm = FailDokumentSvTNPNomForm.TORG12,

          // ДатаТН
          DataTN = ConverterUtils.GetShortDateString(document.VendorTitle.Date),

          // НомерТН
          NomTN = document.VendorTitle.Number,

          // НаимПервДок
          NaimPervDok = FailDokumentSvTNPNaimPervDok.Tovarnayanakladnaya,

          // КодОКУДПервДок
          OKUDPervDok = FailDokumentSvTNPOKUDPervDok.Item0330212,
          #endregion

          InfPol = GetInfPol(document),

          PoluchilGruz = GetPoluchilGruz(document),
        }
      };
    }

    /// <summary>
    /// Returns null when every public property of AdditionalInformation is empty, so the InfPol
    /// element is omitted rather than written with empty fields. Otherwise the file identifier and
    /// text are copied as they are.
    /// </summary>
    private static FailDokumentSvTNPInfPol GetInfPol(FormalizedConsigmentCustomerTitleDocument document)
    {
      if (Extensions.ArePublicPropertiesEmpty(document.AdditionalInformation))
      {
        return null;
      }

      return new FailDokumentSvTNPInfPol()
      {
        IdFailInfPol = document.AdditionalInformation.FileIdentifier,
        TekstInf = document.AdditionalInformation.Text,
      };
    }

    /// <summary>
    /// Формирует данные о лице, подписшем электронный документ.
    /// </summary>
    /// <param name="signer">Данные о лице, подписшем электронный документ.</param>
    private static object GetSignerForDocument(Signer signer)
    {
      // A null signer yields a Podpisant whose Item is null.
      if (signer == null)
      {
        return null;
      }

      // юр. лицо
      if (!Extensions.ArePublicPropertiesEmpty(signer.JuristicPerson))
      {
        // The juristic person is checked first, so when both kinds are filled the individual
        // entrepreneur data is ignored.
        return new FailDokumentPodpisantuL()
        {
          INNUL = signer.JuristicPerson.Inn,
          FIO = new FIOTip
          {
            Imya = signer.JuristicPerson.FirstName,
            Familiya = signer.JuristicPerson.LastName,
            Otchestvo = signer.JuristicPerson.MiddleName
          },
          Doljn = signer.JuristicPerson.JobTitle
        };
      }

      // ИП
      if (!Extensions.ArePublicPropertiesEmpty(signer.IndividualEntrepreneur))
      {
        // This is reached only when the juristic person part is empty.
        return new FailDokumentPodpisantIP
        {
          INNFL = signer.IndividualEntrepreneur.Inn,
          FIO = new FIOTip()
          {
            Imya = signer.IndividualEntrepreneur.FirstName,
            Familiya = signer.IndividualEntrepreneur.LastName,
            Otchestvo = signer.IndividualEntrepreneur.MiddleName
          },
          SvGosRegIP = signer.IndividualEntrepreneur.RegistrationRequisites
        };
      }

      // Both parts are empty, so no signer structure is produced.
      return null;
    }

    /// <summary>
    /// Формирует данные по форме "ДоверЭл" со сведениями о доверенности на получение материальных ценностей.
    /// </summary>
    private static DoverennostTip GetDoverennost(Warrant warrant)
    {
      // An empty warrant yields no Doverennost element at all.
      if (Extensions.ArePublicPropertiesEmpty(warrant))
      {
        return null;
      }

      // Either nested part can still be null, since GetVidanaKem and GetVidanaKomu each apply
      // their own emptiness check.
      var result = new DoverennostTip
      {
        DataDoveren = ConverterUtils.GetShortDateString(warrant.Date),
        NomDoveren = warrant.Number,
        VidanaKem = GetVidanaKem(warrant.Warrantor),
        VidanaKomu = GetVidanaKomu(warrant.WarrantRecipient)
      };

      return result;
    }

    /// <summary>
    /// Формирует данные по форме "ДоверЭлВыдКем".
    /// </summary>
    private static DoverennostTipVidanaKem GetVidanaKem(Warrantor warrantor)
    {
      // Null is tested explicitly before the emptiness check on the warrantor.
      if (warrantor == null || Extensions.ArePublicPropertiesEmpty(warrantor))
      {
        return null;
      }

      // Position, information and organization are copied whenever any warrantor property is
      // filled, even if these three are null.
      var result = new DoverennostTipVidanaKem
      {
        DoljnKem = warrantor.Position,
        DopSvedKem = warrantor.Information,

        // Name - Наименование организации.
        NaimOrgKem = warrantor.Organization,
      };

      // Fio - ФИО лица, подписавшего.
      if (!string.IsNullOrEmpty(warrantor.FirstName) || !string.IsNullOrEmpty(warrantor.LastName) || !string.IsNullOrEmpty(warrantor.MiddleName))
      {
        // FIO is created only if at least one name part is non-empty. IsNullOrEmpty treats
        // whitespace as filled. A warrantor with only Organization set yields NaimOrgKem and no
        // FIO.
        result.FIO = new FIOTip
        {
          Familiya = warrantor.LastName,
          Imya = warrantor.FirstName,
          Otchestvo = warrantor.MiddleName,
        };
      }
      return result;
    }

    /// <summary>
    /// Формирует данные по форме "ДоверЭлВыдКому".
    /// </summary>
    private static DoverennostTipVidanaKomu GetVidanaKomu(WarrantRecipient warrantRecipient)
    {
      if (warrantRecipient == null || Extensions.ArePublicPropertiesEmpty(warrantRecipient))
      {
        return null;
      }

      // Unlike GetVidanaKem, FIO is always created here, even with all three name parts empty,
      // provided Position or Information makes the recipient non-empty.
      var result = new DoverennostTipVidanaKomu
      {
        FIO = new FIOTip
        {
          Familiya = warrantRecipient.LastName,
          Imya = warrantRecipient.FirstName,
          Otchestvo = warrantRecipient.MiddleName
        },

        Doljn = warrantRecipient.Position,
        DopSvedKomu = warrantRecipient.Information
      };
      return result;
    }

    /// <summary>
    /// Формирует данные о получении груза.
    /// </summary>
    private static FailDokumentSvTNPPoluchilGruz GetPoluchilGruz(FormalizedConsigmentCustomerTitleDocument document)
    {
      // The receipt date comes from document.Date, not from DocumentDateTime, which dates the
      // title itself. The warrant and either person block may be null when empty.
      var result = new FailDokumentSvTNPPoluchilGruz()
      {
        DataPoluch = ConverterUtils.GetShortDateString(document.Date),

        Doverennost = GetDoverennost(document.Warrant),

        GruzPoluchil = GetDoljLico(document.CargoReceivedBy),

        GruzPrinyal = GetDoljLico(document.CargoAcceptedBy),
      };

      return result;
    }

    /// <summary>
    /// Builds the position-and-name block for a cargo person, returning null when the person is
    /// null or has no filled public property.
    /// </summary>
    private static DoljLicoTip GetDoljLico(Person person)
    {
      if (person == null || Extensions.ArePublicPropertiesEmpty(person))
      {
        return null;
      }

      // FIO is created up front, so it exists even when FullName is null and then stays empty.
      var result = new DoljLicoTip()
      {
        Doljnost = person.Position,
        FIO = new FIOTip()
      };

      // The name parts are copied only when FullName exists, which avoids dereferencing a null
      // FullName.
      if (person.FullName != null)
      {
        result.FIO.Familiya = person.FullName.LastName;
        result.FIO.Imya = person.FullName.FirstName;
        result.FIO.Otchestvo = person.FullName.MiddleName;
      }

      return result;
    }
  }
}
