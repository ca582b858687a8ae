/*
 * Checks that ArchiveObjectInfo's two lists keep what is added and that every string property of
 * StringResources has text.
 */
using System.Reflection;
using PelneTec.Verify.Common;
using PelneTec.Verify.Common.Resources;
using Xunit;

namespace Tests
{
    public class PelneTecVerifyCommonTests
    {
        [Fact]
        public void ArchiveObjectInfoHoldsAttachmentsAndVerifications()
        {
            var info = new ArchiveObjectInfo();
            info.AttachmentsInfo.Add(new AttachmentInfo { Filename = "a.pdf", Checksum = "00" });
            info.VerificationsInfo.Add(new VerificationInfo { Employee = "Anna", IsApproved = true });

            // The asserts expect AttachmentInfo to be copied when read from the list. Changing the
            // copy leaves the stored item as it was until the copy is written back at the same
            // index.
            AttachmentInfo attachment = info.AttachmentsInfo[0];
            attachment.Checksum = "ff";
            Assert.Equal("00", info.AttachmentsInfo[0].Checksum);
            info.AttachmentsInfo[0] = attachment;
            Assert.Equal("ff", info.AttachmentsInfo[0].Checksum);
            Assert.Equal("Anna", info.VerificationsInfo[0].Employee);
        }

        [Fact]
        public void EveryMessageTableStringHasText()
        {
            foreach (PropertyInfo property in typeof(StringResources).GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                // Properties of other types are skipped.
                if (property.PropertyType == typeof(string))
                {
                    Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), property.Name);
                }
            }
            // The one-parameter message must put its argument into the text.
            Assert.Contains("a.pdf", string.Format(StringResources.PdfHelper_MergePdfs_CouldNotOpenFileToMerge_1param, "a.pdf"));
        }
    }
}
