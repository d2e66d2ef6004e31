/*
 * Checks that every package image is verified by every signature in a ReglamentCheckSignCommand.
 * The verdict goes into a TOut together with the package id of the first image. An exception
 * during verification is passed to the error handler and turns into a false verdict instead of
 * propagating.
 */
using System;
using System.Linq;
using Jalmevo.Api.ClientShared;
using Jalmevo.TTC.Reglament.Crypto.Interface;

namespace Jalmevo.Client.Api.ReglamentCommandProcessors
{
    internal class CheckSignCommandProcessor<TIn, TOut>
       where TIn : ReglamentCheckSignCommand
       where TOut : CheckSignResult, new()
    {
        private readonly TIn _command;
        private readonly IJalmevoApiErrorHandler _errorHandler;
        private readonly IEncryption _encryption;


        public CheckSignCommandProcessor(TIn command, IJalmevoApiErrorHandler errorHandler, IEncryption encryption)
        {
            _command = command;
            _errorHandler = errorHandler;
            _encryption = encryption;
        }

        public TOut Process()
        {
            // With no images there is nothing to check, so default(TOut) is returned instead of a
            // result object.
            if (!_command.PackageImages.Any())
                return default(TOut);

            var packageId = _command.PackageImages.First().PackageId;
            try
            {
                return new TOut
                {
                    CheckResult = _command.PackageImages.All(HaveValidSignaturesOnly),
                    PackageId = packageId
                };
            }
            catch (Exception e)
            {
                _errorHandler.OnError(new JalmevoApiErrorDescription { InnerException = e });
                return new TOut
                {
                    CheckResult = false,
                    PackageId = packageId
                };
            }
        }

        private bool HaveValidSignaturesOnly(PackageImageData image)
        {
            // All short-circuits: 2 images and 3 signatures mean at most 6 CheckSign calls,
            // stopping at the first failure. An empty signature list passes every image.
            return _command.PackageSignatures.All(signature => _encryption.CheckSign(image.Image, signature.Signature));
        }
    }
}
