/*
 * Adapts the archive's entry enumerator to IZipItem, passing MoveNext, Reset and Dispose straight
 * through.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO.Compression;
using Jalmevo.Zip.Interfaces;

namespace Jalmevo.Client.Api.Utils.Zip
{
    internal class ZipItemEnumerator : IEnumerator<IZipItem>
    {
        private readonly IEnumerator<ZipArchiveEntry> _original;

        internal ZipItemEnumerator(IEnumerator<ZipArchiveEntry> original)
        {
            _original = original;
        }

        public void Dispose()
        {
            _original.Dispose();
        }

        public bool MoveNext()
        {
            return _original.MoveNext();
        }

        public void Reset()
        {
            _original.Reset();
        }

        public IZipItem Current
        {
            // Each read wraps the current entry in a new ZipItem, so two reads give distinct
            // objects over the same entry.
            get { return new ZipItem(_original.Current); }
        }

        object IEnumerator.Current
        {
            get { return Current; }
        }
    }
}
