using System;
using System.Collections.Generic;
using SelsaVo;
using Xunit;

namespace iDimensionDesktopWedge.Tests
{
    public class RulesTests
    {
        private static QVStatus Scan(string barcode = "A+1", string weightUnit = "lb")
        {
            return new QVStatus
            {
                Status = "REMOVE",
                CapturedData = new CapturedData
                {
                    CaptureId = "1001",
                    DateTime = "2026-12-18T10:11:12",
                    Dimensions = new Dimensions { Length = 12.5m, Width = 8, Height = 4, DimUnit = "in" },
                    ScaleData = new ScaleData { Weight = 275, ScaleFactor = -2, IsStable = true, WeightUnit = weightUnit, DisplayWeight = "2.75 " + weightUnit },
                    Barcode = barcode,
                    Barcodes = new[] { barcode, "B2" }
                }
            };
        }

        [Fact]
        public void BuildSendKeysExpandsEveryTokenAndEscapesTheRest()
        {
            Assert.Equal("12.5|8|4|in|400.0|2.75|lb|2.75 lb|2.75|1.25|A{+}1|\"A{+}1,B2\"|2026-12-18T10:11:12|1001",
                ExpandSendKeys.BuildSendKeys("%LENGTH%|%WIDTH%|%HEIGHT%|%DIMUNIT%|%VOLUME%|%WEIGHT%|%WEIGHTUNIT%|%DISPLAYWEIGHT%|%WEIGHT-LB%|%WEIGHT-KG%|%BARCODE%|%ALLBARCODES%|%DATETIME%|%CAPTUREID%", Scan()));
            Assert.Equal("{ENTER}{TAB}{UP}{DOWN}{LEFT}{RIGHT}{F1}{F9}{F16}",
                ExpandSendKeys.BuildSendKeys("%ENTER%%TAB%%UP%%DOWN%%LEFT%%RIGHT%%F1%%F9%%F16%", Scan()));
            Assert.Equal("{%}5 {%}FOO{%} {(}a{)}{^}{~}{[}{]}{{}{}}", ExpandSendKeys.BuildSendKeys("%%%5 %FOO% (a)^~[]{}", Scan()));
            Assert.Equal("x=;", ExpandSendKeys.BuildSendKeys("x=%LENGTH%;", null));
            Assert.Throws<ArgumentException>(() => ExpandSendKeys.BuildSendKeys("%WEIGHT-KG%", Scan(weightUnit: "bags")));
        }

        [Fact]
        public void BuildDataRowGivesTheHeaderAndTheRowAsCsv()
        {
            var columns = new List<DataRowColumn>
            {
                new DataRowColumn("ID", "%CAPTUREID%"),
                new DataRowColumn("L,W", "%LENGTH%,%WIDTH%"),
                new DataRowColumn("NOTE", "say \"%BARCODE%\"%TAB%"),
                new DataRowColumn("ALL", "%ALLBARCODES%"),
                new DataRowColumn("LINES", "a%ENTER%b%F2%")
            };
            var rows = ExpandSendKeys.BuildDataRow(columns, ExpandSendKeys.DataRowFormat.SimpleCsv, Scan());
            Assert.Equal("ID,\"L,W\",NOTE,ALL,LINES", rows[0]);
            Assert.Equal("1001,\"12.5,8\",\"say \"\"A+1\"\"\t\",\"\"\"A+1,B2\"\"\",\"a" + Environment.NewLine + "b\"", rows[1]);
        }

        [Fact]
        public void BuildFilenameReplacesWhatNoFileNameMayHold()
        {
            Assert.Equal("scan_2026-12-18T10_11_12_A_1 _x_.csv", ExpandSendKeys.BuildFilename("scan_%DATETIME%_%BARCODE%.csv", Scan("A/1 *x?")));
        }

        [Theory]
        [InlineData("Ctrl+Shift+F12", 6, 0x7B)]
        [InlineData("Win+1", 8, 0x31)]
        [InlineData("F5", 0, 0x74)]
        [InlineData("control + shift + numpad0", 6, 0x60)]
        public void HotkeyTextGivesRegisterHotKeysModifiersAndKey(string hotkey, int modifiers, int vk)
        {
            int fsModifiers, key;
            Assert.True(ConvertKeysToRegisterHotKey.Convert(hotkey, out fsModifiers, out key));
            Assert.Equal(modifiers, fsModifiers);
            Assert.Equal(vk, key);
        }

        [Theory]
        [InlineData("")]
        [InlineData("Ctrl+")]
        [InlineData("Ctrl+Shift")]
        [InlineData("Hyper+F1")]
        [InlineData("Ctrl+Banana")]
        [InlineData("123")]
        public void TextThatIsNoHotkeyIsRefused(string hotkey)
        {
            int fsModifiers, key;
            Assert.False(ConvertKeysToRegisterHotKey.Convert(hotkey, out fsModifiers, out key));
        }

        [Theory]
        [InlineData("F12", "%LENGTH%%F12%", false)]
        [InlineData("Shift+A", "xA", false)]
        [InlineData("D", "the end", false)]
        [InlineData("D1", "%LENGTH%1", false)]
        [InlineData("Shift+F12", "%F12%", true)]
        [InlineData("Ctrl+Shift+F12", "%F12%%TAB%", true)]
        [InlineData("A", "A", true)]
        [InlineData("F12", "%LENGTH%%F1%%F2%", true)]
        public void OutputIsUnsafeWhenItWouldTypeItsOwnHotkey(string hotkey, string command, bool safe)
        {
            Assert.Equal(safe, RecursiveKeysDetection.IsSafeToOutput(hotkey, command));
        }
    }
}
