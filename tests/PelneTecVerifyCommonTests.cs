using System;
using PelneTec.Verify.Common;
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

            AttachmentInfo attachment = info.AttachmentsInfo[0];
            attachment.Checksum = "ff";
            Assert.Equal("00", info.AttachmentsInfo[0].Checksum);
            info.AttachmentsInfo[0] = attachment;
            Assert.Equal("ff", info.AttachmentsInfo[0].Checksum);
            Assert.Equal("Anna", info.VerificationsInfo[0].Employee);
        }
    }
}
