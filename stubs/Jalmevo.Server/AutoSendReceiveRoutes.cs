using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Jalmevo.Api.ClientShared;
using Jalmevo.Api.ClientShared.Entity.AccountInfo;
using Jalmevo.TTC.Container;
using Jalmevo.TTC.Container.Interfaces;
using Jalmevo.TTC.Reglament.Crypto;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Jalmevo.Server
{
    /// <summary>
    /// Automatic send/receive: POST API/AutoSendReceive takes the results of the commands handed out before and
    /// answers the next commands, computed from the docflows: sign the images of the account's documents sent
    /// without a signature (with the certificate of the session if the account has it, else the account's
    /// certificates), check the signatures a document came with, acknowledge a new incoming docflow.
    /// Images of ServerState.HashImagesFrom bytes or more go as their SHA-256 hash.
    /// </summary>
    public static class AutoSendReceiveRoutes
    {
        public const int BadResultsCode = 1600;

        public static void Map(WebApplication app, ServerState state)
        {
            app.MapPost("/API/AutoSendReceive", async context =>
            {
                ReglamentCommandResults results;
                try
                {
                    results = ReglamentCommandResults.Deserialize(new MemoryStream(await ServerApp.ReadBody(context.Request)));
                }
                catch (InvalidOperationException ex)
                {
                    await ServerApp.Error(context, StatusCodes.Status400BadRequest, BadResultsCode, "Не удалось прочитать результаты команд: " + ex.Message);
                    return;
                }

                var session = state.FindSession(context.Request.Headers["Assistant-Key"]);
                var commands = new ReglamentCommands();
                lock (state)
                {
                    var queue = state.AccountQueue();
                    if (results.Results == null || results.Results.Count == 0)
                        queue.HandedOut.Clear();
                    foreach (var result in results.Results ?? new List<ReglamentCommandResultBase>())
                        Apply(state, queue, result);
                    commands.Commands = NextCommands(state, queue, Certificates(state, session)).ToList();
                }

                using (var answer = new MemoryStream())
                {
                    commands.Serialize(answer);
                    context.Response.ContentType = "application/xml";
                    await context.Response.Body.WriteAsync(answer.ToArray());
                }
            });
        }

        private static void Apply(ServerState state, CommandQueue queue, ReglamentCommandResultBase result)
        {
            if (result is SignResults signResults)
            {
                foreach (var signed in (signResults.Results ?? new List<SignResult>()).OfType<SignResultV2>().Where(r => r.Success && r.Signature != null))
                    AttachSignature(state, queue, signed);
            }
            else if (result is CheckSignResult check && state.Docflows.TryGetValue(check.PackageId, out var record))
            {
                var document = record.Docflow.Documents.FirstOrDefault(d => queue.HandedOut.Contains(CheckKey(d)) && !queue.CheckedDocuments.Contains(d.InternalId.Value));
                if (document == null)
                    return;
                queue.CheckedDocuments.Add(document.InternalId.Value);
                if (!check.CheckResult)
                    MarkFailed(record, "Подпись документа " + document.MainImage.Name + " не прошла проверку");
            }
            else if (result is NotificationResult notification && Guid.TryParse(notification.Key, out var docflowId))
            {
                queue.NotifiedDocflows.Add(docflowId);
            }
        }

        /// <summary>
        /// Attaches the signature the client made to the document's main image, if it verifies against the image.
        /// </summary>
        private static void AttachSignature(ServerState state, CommandQueue queue, SignResultV2 signed)
        {
            if (!state.Docflows.TryGetValue(signed.PackageId, out var record))
                return;
            var document = record.Docflow.Documents.OfType<ContainerDocument>().FirstOrDefault(d => d.InternalId == signed.PackageImageId);
            if (document?.MainImage?.Image == null)
                return;
            if (!new Encryption().CheckSign(document.MainImage.Image, signed.Signature))
            {
                MarkFailed(record, "Подпись документа " + document.MainImage.Name + " не соответствует его образу");
                return;
            }

            document.MainImageSignatures = document.MainImageSignatures ?? new List<IFileData>();
            document.MainImageSignatures.Add(new SignatureFile { Name = document.MainImage.Name + ".sig", Image = signed.Signature });
            queue.CheckedDocuments.Add(signed.PackageImageId);
            if (record.Status == "ResignWaiting")
                record.Status = ServerState.StatusOfDocuments(record);
            record.Changed = DateTime.Now;
        }

        private static void MarkFailed(DocflowRecord record, string description)
        {
            record.Status = "Fail";
            record.ErrorType = "Signature";
            record.ErrorDescription = description;
            record.Changed = DateTime.Now;
        }

        /// <summary>
        /// The commands the docflows call for that were not handed out in this exchange: a notification of each
        /// incoming docflow not acknowledged, the signing of the account's unsigned documents, the check of one
        /// document's signatures per docflow at a time (a check result names only the docflow).
        /// </summary>
        private static IEnumerable<ReglamentCommandBase> NextCommands(ServerState state, CommandQueue queue, List<CertificateData> certificates)
        {
            foreach (var record in state.Docflows.Values.Where(r => !r.Draft && r.Status != "Fail").OrderBy(r => r.Changed))
            {
                if (record.Direction == "Ingoing" && !queue.NotifiedDocflows.Contains(record.Id) && queue.HandedOut.Add("notify:" + record.Id))
                    yield return new ReglamentOnNewPackagesExtCommand { Key = record.Id.ToString() };

                var unsigned = record.Docflow.Documents
                    .Where(d => record.Direction == "Outgoing" && certificates.Count > 0 && d.Card != null && d.MainImage?.Image != null)
                    .Where(d => (d.MainImageSignatures == null || d.MainImageSignatures.Count == 0) && queue.HandedOut.Add("sign:" + d.InternalId))
                    .ToList();
                var whole = unsigned.Where(d => d.MainImage.Image.Length < state.HashImagesFrom).ToList();
                if (whole.Count > 0)
                    yield return new ReglamentSignCommand { PackageImages = whole.Select(d => Image(record, d, false)).ToList(), Certificates = certificates };
                var hashed = unsigned.Except(whole).ToList();
                if (hashed.Count > 0)
                    yield return new ReglamentSignHashCommand { PackageImages = hashed.Select(d => Image(record, d, true)).ToList(), Certificates = certificates };

                var signedOnArrival = record.Docflow.Documents.FirstOrDefault(d => d.MainImage?.Image != null && d.MainImageSignatures != null
                    && d.MainImageSignatures.Count > 0 && !queue.CheckedDocuments.Contains(d.InternalId.Value));
                if (signedOnArrival != null && queue.HandedOut.Add(CheckKey(signedOnArrival)))
                {
                    var hash = signedOnArrival.MainImage.Image.Length >= state.HashImagesFrom;
                    var check = hash ? new ReglamentCheckSignHashCommand() : new ReglamentCheckSignCommand();
                    check.PackageImages = new List<PackageImageData> { Image(record, signedOnArrival, hash) };
                    check.PackageSignatures = signedOnArrival.MainImageSignatures
                        .Select(s => new PackageSignatureData { PackageId = record.Id, PackageImageId = signedOnArrival.InternalId.Value, Signature = s.Image })
                        .ToList();
                    yield return check;
                }
            }
        }

        private static string CheckKey(IContainerDocument document)
        {
            return "check:" + document.InternalId;
        }

        private static PackageImageData Image(DocflowRecord record, IContainerDocument document, bool hash)
        {
            return new PackageImageData
            {
                PackageId = record.Id,
                PackageImageId = document.InternalId.Value,
                Image = hash ? SHA256.HashData(document.MainImage.Image) : document.MainImage.Image
            };
        }

        /// <summary>
        /// The certificates a sign command names: the session's own if the account has it, else all of the account's.
        /// </summary>
        private static List<CertificateData> Certificates(ServerState state, ServerState.Session session)
        {
            var certificates = new List<CertificateData>();
            foreach (var kept in state.Account.ClientData.Certificates ?? new CertificateType[0])
            {
                using (var certificate = X509CertificateLoader.LoadCertificate(Convert.FromBase64String(kept.Data)))
                    certificates.Add(new CertificateData { Thumbprint = certificate.Thumbprint, SerialNumber = certificate.SerialNumber });
            }

            var own = certificates.Where(c => string.Equals(c.Thumbprint, session?.CertificateThumbprint, StringComparison.OrdinalIgnoreCase)).ToList();
            return own.Count > 0 ? own : certificates;
        }

        /// <summary>
        /// A signature file attached to a document.
        /// </summary>
        private class SignatureFile : IFileData
        {
            public string Name { get; set; }

            public byte[] Image { get; set; }

            public Encoding Encoding => null;
        }
    }
}
