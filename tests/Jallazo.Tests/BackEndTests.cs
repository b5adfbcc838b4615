using System;
using System.IO;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow4.API;
using Xunit;

namespace Jallazo.Tests
{
    /// <summary> Jallazo.WorkingFlow4: what the back end keeps between runs. </summary>
    public class BackEndTests
    {
        public BackEndTests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
        }

        /// <summary>
        /// The request ids and order refs are saved encrypted on exit (Dispose) and, on the same day, resumed one past
        /// the saved values (Prepare, as InitApp runs it), so no order ref is issued twice; a file of an earlier day resets them.
        /// </summary>
        [Fact]
        public void SequenceIdsSurviveARestartOnTheSameDayOnly()
        {
            StartTests.Started();
            SequenceManager seq = SequenceManager.Instance;
            string file = Path.Combine("nativ", "sequence.flow");
            int toraRef = seq.NextToraOrderRef;
            int ctpRequest = seq.NextCTPRequestId;
            int creditRef = seq.NextCreditOrderRef;

            seq.Dispose();
            string[] saved = File.ReadAllLines(file);
            Assert.Equal(10, saved.Length);
            Assert.DoesNotContain(saved, l => l.Contains("OrderRef"));
            Assert.Equal("toraOrderRef=" + toraRef, AESCoder.decrypt(saved[5]));
            int issuedSince = seq.NextToraOrderRef;

            seq.Prepare();
            Assert.Equal(toraRef + 2, seq.NextToraOrderRef);
            Assert.Equal(ctpRequest + 2, seq.NextCTPRequestId);
            Assert.Equal(creditRef + 2, seq.NextCreditOrderRef);

            saved[0] = AESCoder.encrypt("date=" + DateTime.Today.AddDays(-1).ToString("yyyyMMdd"));
            File.WriteAllLines(file, saved);
            seq.Prepare();
            Assert.Equal(2, seq.NextToraOrderRef);
            Assert.Equal(1, seq.NextCTPRequestId);
            seq.Dispose();
        }

        /// <summary>
        /// The CTP session ids of today's logins are kept in nativ/LocalSession_ACCOUNT.json beside the program, so an
        /// earlier login's session stays known after a later one, also when the program was started from another folder.
        /// </summary>
        [Fact]
        public void CtpSessionIdsOfEarlierLoginsTodayStayKnown()
        {
            SequenceManager seq = SequenceManager.Instance;
            string other = Path.Combine(Path.GetTempPath(), "jallazo-cwd-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(other, "nativ"));
            string saved = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nativ", "LocalSession_7000999.json");
            try
            {
                Environment.CurrentDirectory = other;
                seq.DoAppendCTPSessionId("7000999", "31");
                seq.DoAppendCTPSessionId("7000999", "32");
                Assert.True(seq.IsLocalSesstionOrder("31"));
                Assert.True(seq.IsLocalSesstionOrder("32"));
            }
            finally
            {
                Environment.CurrentDirectory = StartTests.AppFolder();
                Directory.Delete(other, true);
                File.Delete(saved);
            }
        }
    }
}
