/*
 * Hashes each path given on the command line with MD5 and stores its name, creation time and
 * checksum as an attachment of one ArchiveObjectInfo. It then prints the attachments under labels
 * from StringResources and returns 0. Any BaseException ends the run with code 1, after its ID is
 * looked up in the same resource table.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using GUIWorker.Exceptions;
using PelneTec.Verify.Common;
using PelneTec.Verify.Common.Resources;

namespace Example
{
    /// <summary>
    /// Lists the given files as the attachments of an archived item; with no file, shows the
    /// message table's text for the error.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            try
            {
                if (args.Length == 0)
                {
                    throw new FillFieldsException();
                }

                var info = new ArchiveObjectInfo();
                using (var md5 = MD5.Create())
                {
                    foreach (string path in args)
                    {
                        // Each file is read whole into memory. One MD5 instance serves every path,
                        // since ComputeHash starts a fresh hash on each call.
                        byte[] hash = md5.ComputeHash(File.ReadAllBytes(path));
                        // For the 16-byte digest, BitConverter gives "0A-1B-...", and stripping
                        // the dashes and lowering gives 32 lowercase hex digits.
                        info.AttachmentsInfo.Add(new AttachmentInfo
                        {
                            Filename = Path.GetFileName(path),
                            CreationTime = File.GetCreationTime(path),
                            Checksum = BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant()
                        });
                    }
                }

                Console.WriteLine(StringResources.Attachments);
                foreach (AttachmentInfo attachment in info.AttachmentsInfo)
                {
                    Console.WriteLine("  {0}: {1}", StringResources.Filename, attachment.Filename);
                    Console.WriteLine("  {0}: {1}", StringResources.DateCreated, attachment.CreationTime);
                    Console.WriteLine("  {0}: {1}", StringResources.Checksum, attachment.Checksum);
                }
                return 0;
            }
            catch (BaseException ex)
            {
                // Only BaseException is caught, so a missing or unreadable file raises an IO
                // exception that leaves Main.
                Console.WriteLine(StringResources.ResourceManager.GetString(ex.ID));
                return 1;
            }
        }
    }
}
