namespace Jalmevo.Client.Api.Converters.EDI
{
    using System.Collections.Generic;

    using Jalmevo.Client.Api.Document.Pricat;
    using Jalmevo.Client.Api.Entity;
    using Jalmevo.Client.Api.Utils;

    /// <summary>
    ///     Конвертер ценовых предложений EDI
    /// </summary>
    public class PricatConverter
    {
        /// <summary>
        ///     Преобразовать
        /// </summary>
        /// <param name="document">Ценового предложения</param>
        public PRICAT Convert(PricatDocument document)
        {
            return new PRICAT
                       {
                           GOODS = new List<PRODUCTType>(),
                           HEAD =
                               new PRICATHEAD
                                   {
                                       DOC =
                                           new DOCType
                                               {
                                                   ANNEX = new ANNEXType { NUM = document.Doc.Annex.Num },
                                                   CONTRACT = new CONTRACTType { NUM = document.Doc.Contract.Num },
                                                   INVOICE = new INVOICEType { ID = document.Doc.Invoice.Id, NUM = document.Doc.Invoice.Num }
                                               },
                                       PRICAT =
                                           new PRICATType
                                               {
                                                   ACTION = document.Pricat.Action,
                                                   DISCONT = document.Pricat.Discont,
                                                   ID = document.Pricat.Id,
                                                   INFO = document.Pricat.Info,
                                                   NUM = document.Pricat.Num,
                                                   STATUS = document.Pricat.Status
                                               },
                                       BUYER =
                                           new BUYERType
                                               {
                                                   ID = document.Buyer.Id,
                                                   GLN = document.Buyer.GLN,
                                                   USER =
                                                       new USERType
                                                           {
                                                               ACCOUNTANT = new ACCOUNTANTType
                                                                                {
                                                                                    ID = document.Buyer.User.Accountant.ID,
                                                                                    NAME = document.Buyer.User.Accountant.NAME,
                                                                                    PATRONYMIC = document.Buyer.User.Accountant.PATRONYMIC,
                                                                                    SURNAME = document.Buyer.User.Accountant.SURNAME,
                                                                                    EMAIL = document.Buyer.User.Accountant.EMAIL,
                                                                                    PHONE = document.Buyer.User.Accountant.PHONE
                                                                                },
                                                               CEO = new CEOType
                                                                         {
                                                                             ID = document.Buyer.User.Ceo.ID,
                                                                             NAME = document.Buyer.User.Ceo.NAME,
                                                                             PATRONYMIC = document.Buyer.User.Ceo.PATRONYMIC,
                                                                             SURNAME = document.Buyer.User.Ceo.SURNAME,
                                                                             EMAIL = document.Buyer.User.Ceo.EMAIL,
                                                                             PHONE = document.Buyer.User.Ceo.PHONE
                                                                         },
                                                               SUBSCRIPTIONDOC = new SUBSCRIPTIONDOCType
                                                                                     {
                                                                                         ID = document.Buyer.User.SubscriptionDoc.ID,
                                                                                         NAME = document.Buyer.User.SubscriptionDoc.NAME,
                                                                                         PATRONYMIC = document.Buyer.User.SubscriptionDoc.PATRONYMIC,
                                                                                         SURNAME = document.Buyer.User.SubscriptionDoc.SURNAME,
                                                                                         EMAIL = document.Buyer.User.SubscriptionDoc.EMAIL,
                                                                                         PHONE = document.Buyer.User.SubscriptionDoc.PHONE
                                                                                     }
                                                           },
                                                   VSDUUID = document.Buyer.VsduuId
                                               },
                                       SUPPLIER =
                                           new SUPPLIERType
                                               {
                                                   ID = document.Supplier.Id,
                                                   ADDRESS = document.Supplier.Address,
                                                   GLN = document.Supplier.GLN,
                                                   USER =
                                                       new USERType
                                                           {
                                                               ACCOUNTANT = new ACCOUNTANTType
                                                                                {
                                                                                    ID = document.Supplier.User.Accountant.ID,
                                                                                    NAME = document.Supplier.User.Accountant.NAME,
                                                                                    PATRONYMIC = document.Supplier.User.Accountant.PATRONYMIC,
                                                                                    SURNAME = document.Supplier.User.Accountant.SURNAME,
                                                                                    EMAIL = document.Supplier.User.Accountant.EMAIL,
                                                                                    PHONE = document.Supplier.User.Accountant.PHONE
                                                                                },
                                                               CEO = new CEOType
                                                                         {
                                                                             ID = document.Supplier.User.Ceo.ID,
                                                                             NAME = document.Supplier.User.Ceo.NAME,
                                                                             PATRONYMIC = document.Supplier.User.Ceo.PATRONYMIC,
                                                                             SURNAME = document.Supplier.User.Ceo.SURNAME,
                                                                             EMAIL = document.Supplier.User.Ceo.EMAIL,
                                                                             PHONE = document.Supplier.User.Ceo.PHONE
                                                                         },
                                                               SUBSCRIPTIONDOC = new SUBSCRIPTIONDOCType
                                                                                     {
                                                                                         ID = document.Supplier.User.SubscriptionDoc.ID,
                                                                                         NAME = document.Supplier.User.SubscriptionDoc.NAME,
                                                                                         PATRONYMIC = document.Supplier.User.SubscriptionDoc.PATRONYMIC,
                                                                                         SURNAME = document.Supplier.User.SubscriptionDoc.SURNAME,
                                                                                         EMAIL = document.Supplier.User.SubscriptionDoc.EMAIL,
                                                                                         PHONE = document.Supplier.User.SubscriptionDoc.PHONE
                                                                                     }
                                                           },
                                                   VSDUUID = document.Supplier.VsduuId
                                               }
                                   }
                       };
        }

        /// <summary>
        ///     Преобразовать
        /// </summary>
        /// <param name="document">Ценового предложения</param>
        /// <param name="rawXml">Ценовое предложение в представлении EDI</param>
        public static void Convert(PricatDocument document, PRICAT rawXml)
        {
        }
    }
}
