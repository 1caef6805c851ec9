/*
 * Checks Utility's INI rules against a scratch file beside the test assembly. A missing file,
 * section or key reads as empty, and SetData creates whatever is missing. An empty key deletes one
 * section and leaves the others in order.
 */
using System;
using System.IO;
using Xunit;

namespace Rimamo.Tests
{
    /// <summary>INIファイルの読み書きの規則</summary>
    public class UtilityTests
    {
        readonly string strPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "utility.ini");

        [Fact]
        public void MissingFileSectionOrKey_GivesEmpty()
        {
            // File.Delete does nothing when the file is absent, so the first run needs no setup.
            File.Delete(strPath);
            Assert.Empty(Utility.GetSection(strPath));
            Assert.Equal("", Utility.GetData(strPath, "1", "Title"));

            Utility.SetData(strPath, "1", "Title", "a");
            Assert.Equal("a", Utility.GetData(strPath, "1", "Title"));
            Assert.Equal("", Utility.GetData(strPath, "1", "Date"));
            Assert.Equal("", Utility.GetData(strPath, "2", "Title"));
        }

        [Fact]
        public void EmptyKeyRemovesWholeSection_OthersStay()
        {
            File.WriteAllText(strPath, "[1]\nTitle=a\n[2]\nTitle=b\nDate=x\n[3]\nTitle=c\n");
            Utility.SetData(strPath, "1", "Title", "a2");
            Utility.SetData(strPath, "2", "", "");
            Assert.Equal(new[] { "1", "3" }, Utility.GetSection(strPath));
            // Section [2] and both of its lines are gone, and [1] was updated in place before the
            // deletion.
            Assert.Equal(new[] { "[1]", "Title=a2", "[3]", "Title=c" }, File.ReadAllLines(strPath));
        }
    }
}
