/*
 * Maps a price offer between the PricatDocument model and the PRICAT tree used in the EDI
 * exchange, in both directions. The instance Convert builds a new PRICAT and turns each product
 * through the private ConvertProduct. The static Convert writes an incoming PRICAT into a
 * PricatDocument the caller already holds: it updates some objects in place and replaces others.
 * Both directions carry the same twelve product fields: number, name, description, part number,
 * three identification codes and five price values. Any other product data is neither sent nor
 * restored.
 */
namespace Jalmevo.Client.Api.Converters.EDI
{
    using System.Collections.Generic;
    using System.Linq;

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
            // GOODS becomes a List built from document.Goods.Products, in the same order, through
            // ConvertProduct; three products give three entries, and an empty list gives an empty
            // GOODS. DOC carries only the annex number, the contract number, and the invoice id
            // and number. The six PRICAT fields are copied as they are. Buyer and supplier both
            // get ID, GLN, a USER with accountant, CEO and subscription person, and VSDUUID; only
            // the supplier gets ADDRESS. Every object on these paths must be non-null, or a
            // NullReferenceException is thrown while the tree is built.
            return new PRICAT
                       {
                           GOODS = document.Goods.Products.Select(ConvertProduct).ToList(),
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
            // Writes onto document.Pricat field by field, so that object must already exist. Any
            // of its fields that PRICAT does not carry keep their current values. HEAD and
            // HEAD.PRICAT must be present.
            var pricat = rawXml.HEAD.PRICAT;
            // These six assignments mirror the six PRICAT fields set by the instance Convert, so
            // the header survives a round trip unchanged.
            document.Pricat.Action = pricat.ACTION;
            document.Pricat.Discont = pricat.DISCONT;
            document.Pricat.Id = pricat.ID;
            document.Pricat.Info = pricat.INFO;
            document.Pricat.Num = pricat.NUM;
            document.Pricat.Status = pricat.STATUS;

            // HEAD.DOC with ANNEX, CONTRACT and INVOICE must all be present, since each is
            // dereferenced without a check.
            var doc = rawXml.HEAD.DOC;
            // Annex, Contract and Invoice are replaced by new objects that hold only the number,
            // plus the id for the invoice. Other data those objects held on the document is
            // dropped, and the new objects start from their defaults.
            document.Doc.Annex = new AnnexData { Num = doc.ANNEX.NUM };
            document.Doc.Contract = new ContractData { Num = doc.CONTRACT.NUM };
            // The invoice is the only DOC part that carries both an id and a number, as on the
            // outgoing side.
            document.Doc.Invoice = new InvoiceData { Id = doc.INVOICE.ID, Num = doc.INVOICE.NUM };

            // HEAD.SUPPLIER must be present. Unlike the DESADV reader, the supplier here is
            // updated in place rather than replaced.
            var supplier = rawXml.HEAD.SUPPLIER;
            // Id, GLN, Address and VsduuId are overwritten. Other fields of document.Supplier are
            // left untouched, and document.Supplier must already exist.
            document.Supplier.Id = supplier.ID;
            document.Supplier.GLN = supplier.GLN;
            document.Supplier.Address = supplier.ADDRESS;
            document.Supplier.VsduuId = supplier.VSDUUID;
            // User is replaced as a whole, and USER, CEO, ACCOUNTANT and SUBSCRIPTIONDOC must be
            // present in the element. No OFFICIALDUTIES is read, which matches the outgoing side,
            // where none is written.
            document.Supplier.User = new UserType
                                              {
                                                  Ceo = new PersonData
                                                      {
                                                          ID = supplier.USER.CEO.ID,
                                                          SURNAME = supplier.USER.CEO.SURNAME,
                                                          NAME = supplier.USER.CEO.NAME,
                                                          PATRONYMIC = supplier.USER.CEO.PATRONYMIC,
                                                          PHONE = supplier.USER.CEO.PHONE,
                                                          EMAIL = supplier.USER.CEO.EMAIL
                                                      },
                                                  Accountant = new PersonData
                                                      {
                                                          ID = supplier.USER.ACCOUNTANT.ID,
                                                          SURNAME = supplier.USER.ACCOUNTANT.SURNAME,
                                                          NAME = supplier.USER.ACCOUNTANT.NAME,
                                                          PATRONYMIC = supplier.USER.ACCOUNTANT.PATRONYMIC,
                                                          PHONE = supplier.USER.ACCOUNTANT.PHONE,
                                                          EMAIL = supplier.USER.ACCOUNTANT.EMAIL
                                                      },
                                                  SubscriptionDoc = new PersonData
                                                      {
                                                          ID = supplier.USER.SUBSCRIPTIONDOC.ID,
                                                          SURNAME = supplier.USER.SUBSCRIPTIONDOC.SURNAME,
                                                          NAME = supplier.USER.SUBSCRIPTIONDOC.NAME,
                                                          PATRONYMIC = supplier.USER.SUBSCRIPTIONDOC.PATRONYMIC,
                                                          PHONE = supplier.USER.SUBSCRIPTIONDOC.PHONE,
                                                          EMAIL = supplier.USER.SUBSCRIPTIONDOC.EMAIL
                                                      }
                                              };

            // HEAD.BUYER must be present, and document.Buyer must already exist.
            var buyer = rawXml.HEAD.BUYER;
            // The buyer is updated in place like the supplier but without an address, since
            // neither direction maps one for the buyer here.
            document.Buyer.Id = buyer.ID;
            document.Buyer.GLN = buyer.GLN;
            document.Buyer.VsduuId = buyer.VSDUUID;
            // The buyer's User is rebuilt from all three persons; the DESADV buyer has only two.
            document.Buyer.User = new UserType
                                              {
                                                  Ceo = new PersonData
                                                      {
                                                          ID = buyer.USER.CEO.ID,
                                                          SURNAME = buyer.USER.CEO.SURNAME,
                                                          NAME = buyer.USER.CEO.NAME,
                                                          PATRONYMIC = buyer.USER.CEO.PATRONYMIC,
                                                          PHONE = buyer.USER.CEO.PHONE,
                                                          EMAIL = buyer.USER.CEO.EMAIL
                                                      },
                                                  Accountant = new PersonData
                                                      {
                                                          ID = buyer.USER.ACCOUNTANT.ID,
                                                          SURNAME = buyer.USER.ACCOUNTANT.SURNAME,
                                                          NAME = buyer.USER.ACCOUNTANT.NAME,
                                                          PATRONYMIC = buyer.USER.ACCOUNTANT.PATRONYMIC,
                                                          PHONE = buyer.USER.ACCOUNTANT.PHONE,
                                                          EMAIL = buyer.USER.ACCOUNTANT.EMAIL
                                                      },
                                                  SubscriptionDoc = new PersonData
                                                      {
                                                          ID = buyer.USER.SUBSCRIPTIONDOC.ID,
                                                          SURNAME = buyer.USER.SUBSCRIPTIONDOC.SURNAME,
                                                          NAME = buyer.USER.SUBSCRIPTIONDOC.NAME,
                                                          PATRONYMIC = buyer.USER.SUBSCRIPTIONDOC.PATRONYMIC,
                                                          PHONE = buyer.USER.SUBSCRIPTIONDOC.PHONE,
                                                          EMAIL = buyer.USER.SUBSCRIPTIONDOC.EMAIL
                                                      }
                                              };

            // GOODS is iterated without a null guard, so it must be present, though it may be
            // empty. Each entry is appended, so converting twice into the same document duplicates
            // the products.
            foreach (var item in rawXml.GOODS)
            {
                // Only the shared twelve-field subset is filled. IDENTIFICATION and
                // PRICEINFORMATION must be present in every product. The other members of the new
                // ProductData keep the values ProductData gives them on construction.
                document.Goods.Products.Add(
                    new ProductData
                        {
                            Num = item.NUM,
                            Name = item.NAME,
                            Description = item.DESCRIPTION,
                            PartNumber = item.PARTNUMBER,
                            Identification = new IdentificationData
                                                 {
                                                     GTIN = item.IDENTIFICATION.GTIN,
                                                     EAN = item.IDENTIFICATION.EAN,
                                                     TNVED = item.IDENTIFICATION.TNVED
                                                 },
                            PriceInformation = new PriceType
                                                   {
                                                       Price = item.PRICEINFORMATION.PRICE,
                                                       WithVat = item.PRICEINFORMATION.WITHVAT,
                                                       PriceUnitOfMeasure = item.PRICEINFORMATION.PriceUnitOfMeasure,
                                                       Vat = item.PRICEINFORMATION.VAT,
                                                       AmountVat = item.PRICEINFORMATION.AMOUNTVAT
                                                   }
                        });
            }
        }

        /// <summary>
        ///     Преобразовать товар
        /// </summary>
        /// <param name="product">Товар</param>
        private static PRODUCTType ConvertProduct(ProductData product)
        {
            // Writes exactly the twelve fields that the loop in the static Convert reads back, so
            // a product converted out and back in keeps these values. product.Identification and
            // product.PriceInformation must be non-null.
            return new PRODUCTType
                       {
                           NUM = product.Num,
                           NAME = product.Name,
                           DESCRIPTION = product.Description,
                           PARTNUMBER = product.PartNumber,
                           IDENTIFICATION = new IDENTIFICATIONType
                                                {
                                                    GTIN = product.Identification.GTIN,
                                                    EAN = product.Identification.EAN,
                                                    TNVED = product.Identification.TNVED
                                                },
                           PRICEINFORMATION = new PRICEINFORMATIONType
                                                  {
                                                      PRICE = product.PriceInformation.Price,
                                                      WITHVAT = product.PriceInformation.WithVat,
                                                      PriceUnitOfMeasure = product.PriceInformation.PriceUnitOfMeasure,
                                                      VAT = product.PriceInformation.Vat,
                                                      AMOUNTVAT = product.PriceInformation.AmountVat
                                                  }
                       };
        }
    }
}
