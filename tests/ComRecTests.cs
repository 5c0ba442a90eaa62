/*
 * Drives ComRec against the scale stub and checks what reaches its callback through Lines. Options
 * sets the shared settings that shape each data line, and ComType decides whether an
 * acknowledgement is written back. Tests change these settings between records, so a receiver that
 * is already running picks up the new values. AssertTitleAbove checks that get_title stays aligned
 * by column with the data line for the current options. Each test waits for a status line before
 * sending, so the port is open when the record arrives.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Text.RegularExpressions;
using RalmeRa.Properties;
using Xunit;

namespace RalmeRa.Tests
{
    public class ComRecTests
    {
        private static void Options(bool pcTime, bool idName, bool unit, bool chohuku)
        {
            Settings.Default.AddPcTime = pcTime;
            Settings.Default.AddIdName = idName;
            Settings.Default.addUnit = unit;
            Settings.Default.chohuku = chohuku;
        }

        /// <summary>
        /// Display columns of the commas: full-width characters take two, half-width katakana one.
        /// </summary>
        private static List<int> CommaColumns(string text)
        {
            List<int> columns = new List<int>();
            int column = 0;
            foreach (char c in text)
            {
                if (c == ',') columns.Add(column);
                // Characters from U+3000 up count as two columns, except half-width katakana in
                // U+FF61 to U+FF9F. For example, "Ａ,1" puts its comma at column 2.
                column += (c >= 0x3000 && (c < 0xFF61 || c > 0xFF9F)) ? 2 : 1;
            }
            return columns;
        }

        /// <summary>Each title sits above its field: the title has the line's commas, in the same columns.</summary>
        private static void AssertTitleAbove(string line)
        {
            // Drops the line's kind letter before comparing, because the title has none.
            Assert.Equal(CommaColumns(line.Substring(1)), CommaColumns(ComRec.get_title()));
        }

        [Theory]
        [InlineData(1, true)]
        [InlineData(0, false)]
        public void RecordReachesCallbackAsDataLineAndAckFollowsComType(int comType, bool acked)
        {
            Options(false, false, false, false);
            Settings.Default.ComType = comType;
            Lines lines = new Lines();
            using (Scale scale = new Scale(11))
            {
                ComRec rec = new ComRec(11, "A1", lines.Add);
                Assert.NotNull(lines.Next("S"));
                scale.Send(Scale.Body);
                Assert.Equal("D" + Scale.Line, lines.Next("D"));
                string answer;
                // With ComType 1 the stub reports the acknowledgement within 1.5 s; with 0 nothing
                // arrives and TryTake returns false.
                Assert.Equal(acked, scale.Answers.TryTake(out answer, 1500));
                if (acked) Assert.Equal(Scale.Ack, answer);
                rec.stop();
            }
        }

        [Fact]
        public void AckToAScaleThatLeftAfterItsRecordKeepsTheReceiverGoing()
        {
            Options(false, false, false, false);
            Settings.Default.ComType = 1;
            Lines lines = new Lines();
            Scale scale = new Scale(15);
            // The scale leaves while the record is handed on, before the acknowledgement is written.
            ComRec rec = new ComRec(15, "A1", line => {
                // Runs on the receiver's thread with the first data line. The stub is closed and
                // the test waits until its com15 file is gone, so the acknowledgement that follows
                // goes to a port with no scale behind it.
                if (line[0] == 'D' && scale != null) {
                    scale.Dispose();
                    scale = null;
                    while (File.Exists("com15")) Thread.Sleep(20);
                }
                lines.Add(line);
            });
            scale.Send(Scale.Body);
            Assert.NotNull(lines.Next("D"));
            using (Scale again = new Scale(15))
            {
                string status;
                // Skips other status lines until the reopen message appears, or stops at null when
                // Next times out.
                do status = lines.Next("S"); while (status != null && !status.EndsWith(" Open COM15    "));
                Assert.NotNull(status);
                again.Send(Scale.Body);
                Assert.NotNull(lines.Next("D"));
                rec.stop();
            }
        }

        [Fact]
        public void OptionsChangeTheLineAndTitleStaysInStep()
        {
            Settings.Default.ComType = 0;
            Lines lines = new Lines();
            using (Scale scale = new Scale(12))
            {
                ComRec rec = new ComRec(12, "A1", lines.Add);
                Assert.NotNull(lines.Next("S"));

                // Options change after the receiver is built and take effect on the next record.
                Options(true, false, false, false);
                scale.Send(Scale.Body);
                string line = lines.Next("D");
                Assert.Matches(new Regex(@"^D\d{4}/\d\d/\d\d,\d\d:\d\d:\d\d," + Regex.Escape(Scale.Line) + "$"), line);
                Assert.StartsWith("受信年月日,受信時刻,計量日付", ComRec.get_title());
                AssertTitleAbove(line);

                Options(false, true, true, false);
                scale.Send(Scale.Body);
                line = lines.Next("D");
                // With idName and unit, the name leads as padded full-width text and the weights
                // carry their units.
                Assert.Equal("DＡ１　　　　　　,2026/12/13,18:30,   1,A123,    12.5kg,    -234kg,PT,    10.0kg,OK", line);
                Assert.StartsWith("識別名称　　　　,計量日付", ComRec.get_title());
                AssertTitleAbove(line);

                // 重複チェック: the same body again is dropped, a new one still comes through
                Options(false, false, false, true);
                // With chohuku on, the repeated body gives no line, so the next data line is the
                // changed one.
                scale.Send(Scale.Body);
                scale.Send(Scale.Body.Replace("A123", "B456"));
                Assert.Equal("D" + Scale.Line.Replace("A123", "B456"), lines.Next("D"));
                rec.stop();
            }
        }

        [Fact]
        public void StatusLinesTellOpenFailureTimeOutAndReopen()
        {
            Lines lines = new Lines();
            ComRec rec = new ComRec(13, "A1", lines.Add);
            // No stub exists yet, so the first open fails. Starting one brings an Open line, and
            // with no data sent a TimeOut line and then another Open line follow.
            Assert.Matches(@"^S\d{4}/\d\d/\d\d,\d\d:\d\d:\d\d\*\*\* Can't Open COM13 \*\*\*$", lines.Next("S"));
            using (Scale scale = new Scale(13))
            {
                Assert.Matches(@"^S\d{4}/\d\d/\d\d,\d\d:\d\d:\d\d Open COM13    $", lines.Next("S", 4000));
                Assert.EndsWith("*** TimeOut COM13 ***", lines.Next("S", 4000));
                Assert.EndsWith(" Open COM13    ", lines.Next("S", 1000));
                rec.stop();
            }
        }
    }
}
