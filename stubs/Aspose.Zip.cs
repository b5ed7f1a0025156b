// Stand-in for the Aspose.Zip library, which no package registry here serves: only the members
// MainForm.extract calls, handing the work to SharpZipLib.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ICSharpCode.SharpZipLib.Zip;

namespace Aspose.Zip
{
    public class Archive : IDisposable
    {
        readonly ZipFile zipFile;

        public Archive(Stream stream)
        {
            zipFile = new ZipFile(stream);
            Entries = zipFile.Cast<ZipEntry>().Select(entry => new ArchiveEntry(zipFile, entry)).ToList();
        }

        public IList<ArchiveEntry> Entries { get; }

        public void Dispose()
        {
            ((IDisposable)zipFile).Dispose();
        }
    }

    public class ArchiveEntry
    {
        readonly ZipFile zipFile;
        readonly ZipEntry entry;

        internal ArchiveEntry(ZipFile zipFile, ZipEntry entry)
        {
            this.zipFile = zipFile;
            this.entry = entry;
        }

        /// <summary>
        /// The entry's full name inside the archive, e.g. data/DE01/1.pdf.
        /// </summary>
        public string Name => entry.Name;

        /// <summary>
        /// Writes the entry's bytes to path, decrypting them with password.
        /// </summary>
        public void Extract(string path, string password)
        {
            zipFile.Password = password;
            using (Stream input = zipFile.GetInputStream(entry))
            using (FileStream output = File.Create(path))
                input.CopyTo(output);
        }
    }
}
