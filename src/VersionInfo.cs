/*
 * Three static classes hold compile-time string constants for the SDK version, product name and
 * product code.
 */
using System;

namespace Jalmevo.Client.Api
{
    public static class JalmevoApiVersion
    {
        public const String Version = "1.8.0.";
    }

    public static class JalmevoSdkProductName
    {
        public const String ProductName = "Jalmevo-SDK";
    }

    public static class JalmevoSdkProductCode
    {
        public const String ProductCode = "COM";
    }
}
