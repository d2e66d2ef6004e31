/*
 * Maps a cancellation offer document to and from a Fajl object tree, in both directions. The
 * outbound Convert builds the whole tree in one object initializer and picks a JuLTip or FLTip
 * item for each participant from its legal form. The inbound Convert fills a new or existing
 * CancellationOfferDocument and skips any section whose container is null. Signatures pass between
 * byte arrays and strings through UTF-8. Both directions share one rule: Ul pairs with JuLTip and
 * Ip with FLTip, and any other form or item type raises InvalidOperationException.
 */
using System;
using System.Linq;
using System.Text;
using Jalmevo.Client.Api.Document.PRANNUL;
using Jalmevo.Client.Api.Document.PRANNUL.Types;
using Jalmevo.Client.Api.Entity;

namespace Jalmevo.Client.Api.Converters
{
    public class CancellationOfferConverter
    {
        /// <summary>
        /// Only a null document is rejected up front. Sender, Recipient, Signer and
        /// InvoiceSignatures are read directly inside the initializer. VersForm is set to Item101
        /// whatever the input holds.
        /// </summary>
        public static Fajl Convert(CancellationOfferDocument document)
        {
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }

            // Each signature byte array is decoded as UTF-8 text. The inbound direction re-encodes
            // with UTF-8, so only byte arrays that are valid UTF-8 come back byte-for-byte the
            // same.
            var fajl = new Fajl
            {
                VersProg = document.ProgramVersion,
                IdFajl = document.FileIdentifier,
                VersForm = FajlVersForm.Item101,

                Document = new FajlDocument
                {
                    UchastJeDO = new UchastJeDOTip
                    {
                        IdUchastJeDO = document.Sender.Identifier,
                        Item = GetParticipantItem(document.Sender)
                    },

                    SvPredAn = new FajlDocumentSvPredAn
                    {
                        TekstPredAn = document.Comment,
                        SvedAnFajl = new FajlDocumentSvPredAnSvedAnFajl
                        {
                            ImjaAnFaila = document.CancellationFileName,
                            ECPAnFail = document.InvoiceSignatures.Select(x =>Encoding.UTF8.GetString(x)).ToArray()
                        }
                    },

                    NaprPredAn = new UchastJeDOTip
                    {
                        IdUchastJeDO = document.Recipient.Identifier,
                        Item = GetParticipantItem(document.Recipient)
                    },

                    Podpisant = new PodpisantTip
                    {
                        Dolzhnost = document.Signer.JobTitle,
                        FIO = new FIOTip
                        {
                            Familija = document.Signer.LastName,
                            Imja = document.Signer.FirstName,
                            Otchestvo = document.Signer.MiddleName
                        }
                    }
                }
            };

            return fajl;
        }


        /// <summary>
        /// Creates an empty document and hands it to the filling overload, which does all the
        /// mapping.
        /// </summary>
        public static CancellationOfferDocument Convert(Fajl file)
        {
            var document = new CancellationOfferDocument();

            Convert(document, file);

            return document;
        }


        /// <summary>
        /// Fills the given document in place. Version and identifier are always copied. When
        /// file.Document is null, the participants, signer, comment and signatures keep whatever
        /// values the document already had.
        /// </summary>
        public static void Convert(CancellationOfferDocument document, Fajl file)
        {
            if (file == null)
            {
                throw new ArgumentNullException("file");
            }

            document.ProgramVersion = file.VersProg;
            document.FileIdentifier = file.IdFajl;

            if (file.Document != null)
            {
                // GetParticipant and GetPodpisant return empty objects for a null section. So
                // whenever Document exists, Recipient, Signer and Sender end up non-null.
                document.Recipient = GetParticipant(file.Document.NaprPredAn);
                document.Signer = GetPodpisant(file.Document.Podpisant);
                document.Sender = GetParticipant(file.Document.UchastJeDO);

                if (file.Document.SvPredAn != null)
                {
                    document.Comment = file.Document.SvPredAn.TekstPredAn;

                    if (file.Document.SvPredAn.SvedAnFajl != null)
                    {
                        document.CancellationFileName = file.Document.SvPredAn.SvedAnFajl.ImjaAnFaila;
                        // Select is lazy, so the UTF-8 encoding runs again each time
                        // InvoiceSignatures is enumerated, reading ECPAnFail as it stands at that
                        // moment.
                        document.InvoiceSignatures = file.Document.SvPredAn.SvedAnFajl.ECPAnFail.Select(x => Encoding.UTF8.GetBytes(x));
                    }
                }
            }
        }


        /// <summary>
        /// Ul yields a JuLTip carrying INN, KPP and the organization name. Ip yields an FLTip
        /// carrying the person's three name parts and INN, with no KPP.
        /// </summary>
        private static object GetParticipantItem(IParticipant participant)
        {
            if (participant.LegalForm == LegalFormType.Ul)
            {
                return new JuLTip
                {
                    INNJuL = participant.Inn,
                    KPP = participant.Kpp,
                    NaimOrg = participant.Name.Organization
                };
            }
            else if (participant.LegalForm == LegalFormType.Ip)
            {
                return new FLTip
                {
                    FIO = new FIOTip
                    {
                        Imja = participant.Name.Person.FirstName,
                        Familija = participant.Name.Person.LastName,
                        Otchestvo = participant.Name.Person.MiddleName
                    },
                    INNFL = participant.Inn
                };
            }
            else
            {
                throw new InvalidOperationException("Neizvestnyj tip podpisanta");
            }
        }

        private static EdoParticipant GetParticipant(UchastJeDOTip senderInfo)
        {
            EdoParticipant participant = new EdoParticipant();

            if (senderInfo != null)
            {
                participant.Identifier = senderInfo.IdUchastJeDO;

                // Item is passed on without a null check, and its runtime type decides which
                // fields get filled.
                FillParticipientItemFields(senderInfo.Item, participant);
            }

            return participant;
        }

        /// <summary>
        /// Matches exact runtime types, so a subclass of JuLTip or FLTip falls through to the
        /// exception. Name fields are written only when destinationObj.Name is non-null, while INN,
        /// and KPP for JuLTip, are always written. For an FLTip, Kpp is left untouched.
        /// </summary>
        private static void FillParticipientItemFields(object sourceObj, IParticipant destinationObj)
        {
            if (sourceObj.GetType() == typeof(JuLTip))
            {
                JuLTip jul = (JuLTip)sourceObj;
                destinationObj.LegalForm = LegalFormType.Ul;
                if (destinationObj.Name != null)
                {
                    destinationObj.Name.Organization = jul.NaimOrg;
                }
                destinationObj.Inn = jul.INNJuL;
                destinationObj.Kpp = jul.KPP;
            }
            else if (sourceObj.GetType() == typeof(FLTip))
            {
                FLTip flTip = (FLTip)sourceObj;
                destinationObj.LegalForm = LegalFormType.Ip;
                if (destinationObj.Name != null)
                {
                    destinationObj.Name.Person = new PersonName()
                    {
                        FirstName = flTip.FIO.Imja,
                        LastName = flTip.FIO.Familija,
                        MiddleName = flTip.FIO.Otchestvo
                    };
                }
                destinationObj.Inn = flTip.INNFL;
            }
            else
            {
                throw new InvalidOperationException("Neizvestnyj tip podpisanta");
            }
        }

        /// <summary>
        /// A null podpisant gives an empty SimpleSigner. Otherwise the job title and the three name
        /// parts are copied from FIO.
        /// </summary>
        private static SimpleSigner GetPodpisant(PodpisantTip podpisant)
        {
            var signer = new SimpleSigner();
            if (podpisant != null)
            {            
                signer.JobTitle = podpisant.Dolzhnost;
                signer.LastName = podpisant.FIO.Familija;
                signer.FirstName = podpisant.FIO.Imja;
                signer.MiddleName = podpisant.FIO.Otchestvo;
            }
            return signer;
        }
    }
}
