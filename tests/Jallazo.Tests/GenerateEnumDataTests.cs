/*
 * Runs the GenerateEnumData program as a child process in a new temporary folder and checks what
 * it leaves behind. Run starts it under Mono with all three standard streams redirected and waits
 * for it to exit. Each test then reads the captured output, the exit code or the written files.
 * With a nativ subfolder present the program must write two JSON tables into it; without one it
 * must fail and create nothing.
 */
using System;
using System.Diagnostics;
using System.IO;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Jallazo.Tests
{
    public class GenerateEnumDataTests
    {
        /// <summary> Runs GenerateEnumData.exe under Mono from a fresh folder, as its user runs it. </summary>
        private static Process Run(string folder)
        {
            // The executable is looked up beside the test assembly, so it must be copied into the
            // test output folder. It is quoted so that a path with spaces stays one argument to
            // mono.
            var info = new ProcessStartInfo("mono", "\"" + Path.Combine(Path.GetDirectoryName(typeof(GenerateEnumDataTests).Assembly.Location), "GenerateEnumData.exe") + "\"")
            {
                WorkingDirectory = folder,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            // MONO_IOMAP=all makes Mono tolerate mismatched case and backslash separators in the
            // program's file paths.
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            var process = Process.Start(info);
            // Closing standard input means any read of the console gets end of stream at once
            // instead of waiting for a key.
            process.StandardInput.Close();
            // The wait is capped at 60 s. The streams are read only afterwards, by the tests.
            process.WaitForExit(60000);
            return process;
        }

        private static string NewFolder()
        {
            // The "N" format gives 32 hex digits with no hyphens, so each test gets a folder no
            // other run has used.
            string folder = Path.Combine(Path.GetTempPath(), "genenum-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void WritesBothTablesIntoNativ()
        {
            string folder = NewFolder();
            // The program only writes into an existing nativ folder; this test supplies it.
            Directory.CreateDirectory(Path.Combine(folder, "nativ"));

            var process = Run(folder);

            Assert.Contains("It's Done.", process.StandardOutput.ReadToEnd());
            var enums = JObject.Parse(File.ReadAllText(Path.Combine(folder, "nativ", "enumdata.json")));
            var strEnums = JObject.Parse(File.ReadAllText(Path.Combine(folder, "nativ", "strenumdata.json")));
            // There are 31 top-level tables keyed by type name; inside each, the enum values are
            // the keys, as strings ("0", "6", "N").
            Assert.Equal(31, enums.Count);
            Assert.Equal("买入", (string)enums["ToraDirection"]["0"]);
            Assert.Equal("逆回购", (string)enums["ToraDirection"]["6"]);
            Assert.Equal("最新价", (string)enums["S01PriceMonitor"]["N"]);
            Assert.Equal(5, strEnums.Count);
            Assert.Equal("平安银行", (string)strEnums["StockBankId"]["PAYH"]);
        }

        [Fact]
        public void StopsWithoutWritingWhenNativIsMissing()
        {
            string folder = NewFolder();

            var process = Run(folder);

            Assert.NotEqual(0, process.ExitCode);
            Assert.Contains("DirectoryNotFoundException", process.StandardError.ReadToEnd());
            // The program must not create the missing folder itself.
            Assert.False(Directory.Exists(Path.Combine(folder, "nativ")));
        }
    }
}
