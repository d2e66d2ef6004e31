/*
 * Sends an error to every added handler and combines their answers. It then turns a failure to
 * load one of a fixed set of assemblies into an AssemblyNotLoadedException.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalmevo.Client.Api.Exceptions;

namespace Jalmevo.Client.Api
{
    public class JalmevoApiCompositeErrorHandler : IJalmevoApiErrorHandler
    {
        private readonly List<IJalmevoApiErrorHandler> _handlers = new List<IJalmevoApiErrorHandler>();
        private static readonly List<string> _requiredAssemblies = new List<string>
        {
            "Jalmevo.Api.ClientShared",
            "Ionic.Zip",
            "Newtonsoft.Json",
            "RalleTro.TTC.Common",
            "Jalmevo.TTC.Reglament.Crypto",
            "Jalmevo.TTC.Container",
            "Jalmevo.Zip"
        };

        public void Add(IJalmevoApiErrorHandler handler)
        {
            _handlers.Add(handler);
        }

        public bool OnError(JalmevoApiErrorDescription jalmevoApiErrorDescription)
        {
            var stopProcessing = true;
            // &= does not short-circuit, so every handler runs even after one returns false. The
            // result is true only if all handlers return true, and it is also true when no handler
            // was added.
            _handlers.ForEach(h => { stopProcessing &= h.OnError(jalmevoApiErrorDescription); });

            if (jalmevoApiErrorDescription.InnerException is FileNotFoundException fnfe)
            {
                // A FileName such as "Newtonsoft.Json, Version=..., Culture=neutral" yields
                // "Newtonsoft.Json", which must then equal a list entry exactly, case included.
                var commaIndex = fnfe.FileName.IndexOf(',');
                string assemblyName;
                if (commaIndex >= 0)
                {
                    assemblyName = fnfe.FileName.Substring(0, commaIndex);
                }
                else
                {
                    assemblyName = fnfe.FileName;
                }

                if (_requiredAssemblies.Any(assemblyName.Equals))
                {
                    throw new AssemblyNotLoadedException(fnfe.FileName);
                }
            }

            return stopProcessing;
        }
    }
}
