/*
 * Internal contract over web calls: upload and download of bytes or strings, parameterized
 * requests, and two variants that return JalmevoWebClientWrapper's nested
 * DataWithAutTokenTimeToLive and DataWithStatusCode types.
 */
using Jalmevo.Api.ClientShared;

namespace Jalmevo.Client.Api
{
    internal delegate byte[] PostResultsDelegate(byte[] results);

    internal interface IJalmevoWebClientWrapper
    {
        byte[] UploadData(string address, byte[] data, string method = null, string contentType = null);
        JalmevoWebClientWrapper.DataWithAutTokenTimeToLive UploadDataWithAtuhTokenTimeToLive(string address, byte[] data, string method = null, string contentType = null);
        string DownloadString(string address);
        byte[] DownloadData(string address);
        JalmevoWebClientWrapper.DataWithStatusCode DownloadDataWithStatus(string address);
        byte[] SendRequest(string address, string method, params Parameter[] parameters);
    }
}
