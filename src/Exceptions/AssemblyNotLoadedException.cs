/*
 * Signals that a named assembly could not be found. It derives straight from Exception, formats
 * the name into the message, and keeps the name in AssemblyName for callers.
 */
using System;
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.Exceptions
{
    [Serializable]
    [ComVisible(true)]
    public class AssemblyNotLoadedException : Exception
    {
        public string AssemblyName { get; private set; }

        public AssemblyNotLoadedException(string assemblyName)
            : base(string.Format("Сборка {0} не найдена", assemblyName))
        {
            AssemblyName = assemblyName;
        }
    }
}
