using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace HslAppModule.Tests
{
    /// <summary>
    /// HslAppSite_GetLunarDate reads the machine's clock, so each date runs the example (which
    /// calls HslAppSite_GetLunarDate as the engine does) under faketime and reads its first line.
    /// </summary>
    public class LunarDateTests
    {
        private static string LunarLineAt(string clock)
        {
            string example = Path.Combine(Path.GetDirectoryName(typeof(LunarDateTests).Assembly.Location), "HslAppModule.Example.exe");
            ProcessStartInfo start = new ProcessStartInfo("faketime", "\"" + clock + "\" mono \"" + example + "\"");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.EnvironmentVariables["FAKETIME_DONT_FAKE_MONOTONIC"] = "1";
            using (Process process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd();
                Assert.True(process.WaitForExit(60000));
                Assert.Equal(0, process.ExitCode);
                return output.Split('\n')[0];
            }
        }

        [Fact]
        public void DayOutsideLeapMonthGivesLunarDateAndZero()
        {
            Assert.Equal("lunar date: 2025-02-16 leap month: 0 (time 09:30)", LunarLineAt("2025-03-15 09:30:00"));
        }

        [Fact]
        public void DayInLeapMonthGivesTheRepeatedMonthAndOne()
        {
            // 2025 repeats its sixth month: the calendar counts it as month 7 of 13.
            Assert.Equal("lunar date: 2025-06-17 leap month: 1 (time 12:00)", LunarLineAt("2025-08-10 12:00:00"));
        }

        [Fact]
        public void MonthsAfterTheLeapMonthAreShiftedBack()
        {
            // Month 8 of 13 in 2025 is the traditional seventh month.
            Assert.Equal("lunar date: 2025-07-01 leap month: 0 (time 12:00)", LunarLineAt("2025-08-23 12:00:00"));
        }

        [Fact]
        public void DatePastTheCalendarKeepsTheSolarDate()
        {
            Assert.Equal("lunar date: 2051-03-15 leap month: 0 (time 08:00)", LunarLineAt("2051-03-15 08:00:00"));
        }

        [Fact]
        public unsafe void NullBufferAnswersZero()
        {
            Assert.Equal(0, Module1.HslAppSite_GetLunarDate(null, null));
        }
    }
}
