// Stand-in for the maker's ZipHelper (InflateZipFile): lists and extracts a zip by System.IO.Compression.
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace ZipHelper
{
	public class FileHeader
	{
		public string FileName;
		public FileAttributes FileAttr;
	}

	public class InflateZipFile
	{
		private string zipPath;
		public List<FileHeader> ZipDir = new List<FileHeader>();

		public void OpenZipFile(string path)
		{
			zipPath = path;
			ZipDir.Clear();
			using (ZipArchive zip = ZipFile.OpenRead(path))
			{
				foreach (ZipArchiveEntry entry in zip.Entries)
				{
					ZipDir.Add(new FileHeader { FileName = entry.FullName, FileAttr = entry.FullName.EndsWith("/") ? FileAttributes.Directory : FileAttributes.Normal });
				}
			}
		}

		public void DecompressZipFile(FileHeader header, string rootPath, string fileName, bool createPath, bool overWrite)
		{
			if (createPath) Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fileName)));
			using (ZipArchive zip = ZipFile.OpenRead(zipPath))
			{
				zip.GetEntry(header.FileName).ExtractToFile(fileName, overWrite);
			}
		}
	}
}
