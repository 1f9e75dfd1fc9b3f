using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Office.Tools;
using OfficeHost;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace LanraTec.Tests
{
    /// <summary>What the add-ins do, each through their starts in the stand-in host.</summary>
    public class AddInTests
    {
        /// <summary>
        /// ZXing gives null when it finds no code in the picture, so .Text then throws and the test
        /// fails instead of comparing.
        /// </summary>
        private static string Decode(Image image)
        {
            return new ZXing.BarcodeReader().Decode((Bitmap)image).Text;
        }

        [Fact]
        public void WordStartsWithRibbonAndHiddenManualOnlyPane()
        {
            Ui.Run(() =>
            {
                HostWindow word = Ui.Word;
                CustomTaskPane pane = word.AddIn.CustomTaskPanes.Single();
                Assert.IsType<UserControl_Barcode>(pane.Control);
                Assert.False(pane.Visible);
                Assert.False(word.PaneDock.Visible);
                // The three buttons are buttonMakeBarcode, buttonFolder and buttonInformation,
                // which the other tests click by name.
                Assert.Equal(3, word.RibbonBar.Controls.Count);
                // In Word the auto radio button and the start-row picker are disabled; the next
                // test checks that Excel enables both.
                Assert.False(word.Pane<RadioButton>("radioButtonAuto").Enabled);
                Assert.False(word.Pane<NumericUpDown>("numericUpDown_CellRow").Enabled);
            });
        }

        [Fact]
        public void ExcelStartsWithAutoModeAndCellControls()
        {
            Ui.Run(() =>
            {
                HostWindow excel = Ui.Open("Excel");
                Assert.False(excel.AddIn.CustomTaskPanes.Single().Visible);
                Assert.True(excel.Pane<RadioButton>("radioButtonAuto").Enabled);
                Assert.True(excel.Pane<NumericUpDown>("numericUpDown_CellRow").Enabled);
                excel.Close();
            });
        }

        [Fact]
        public void RibbonXmlNamesOnlyRibbonCallbacksAndGivesIcons()
        {
            Ui.Run(() =>
            {
                foreach (HostWindow host in new[] { Ui.Word, Ui.Open("Excel") })
                {
                    // Every attribute whose name starts with on or get must be a public method of
                    // the ribbon class, because the host finds callbacks with GetMethod by name,
                    // and a missing one would fail only when it is called.
                    foreach (XAttribute callback in host.RibbonXml.Descendants().Attributes()
                        .Where(a => a.Name.LocalName.StartsWith("on") || a.Name.LocalName.StartsWith("get")))
                    {
                        Assert.NotNull(typeof(Ribbon_Common_LanraTec).GetMethod(callback.Value));
                    }
                    Assert.NotNull(((Button)host.RibbonBar.Controls["buttonMakeBarcode"]).Image);
                    Assert.NotNull(((Button)host.RibbonBar.Controls["buttonFolder"]).Image);
                    Assert.True(host.RibbonBar.Controls["buttonFolder"].Visible);
                }
                // Null images are enough here, since only GetCustomUI is called: PowerPoint and
                // the Outlook explorer get ribbon XML, the Outlook mail reader gets none.
                Ribbon_Common_LanraTec ribbon = new Ribbon_Common_LanraTec(null, null);
                Assert.NotNull(ribbon.GetCustomUI("Microsoft.PowerPoint.Presentation"));
                Assert.NotNull(ribbon.GetCustomUI("Microsoft.Outlook.Explorer"));
                Assert.Null(ribbon.GetCustomUI("Microsoft.Outlook.Mail.Read"));
            });
        }

        [Fact]
        public void BarcodeButtonShowsAndHidesThePane()
        {
            Ui.Run(() =>
            {
                HostWindow word = Ui.Word;
                // One button toggles the pane: the first click shows it, and PaneDock follows
                // through VisibleChanged; the second click hides both.
                word.ClickRibbon("buttonMakeBarcode");
                Assert.True(word.AddIn.CustomTaskPanes[0].Visible);
                Assert.True(word.PaneDock.Visible);
                word.ClickRibbon("buttonMakeBarcode");
                Assert.False(word.AddIn.CustomTaskPanes[0].Visible);
                Assert.False(word.PaneDock.Visible);
            });
        }

        [Fact]
        public void FolderButtonMakesTheTemporaryFolder()
        {
            string folder = CommonUtils.GetTemporaryFolderPath("Microsoft Word");
            // Deleting the folder first makes the assertion prove that the folder button creates
            // it.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Ui.Run(() => Ui.Word.ClickRibbon("buttonFolder"));
            Assert.True(Directory.Exists(folder));
        }

        [Fact]
        public void InformationButtonShowsTheAboutBox()
        {
            Ui.Run(() =>
            {
                Ui.Word.ClickRibbon("buttonInformation");
                // The dialog is looked up among the open forms after the click returns.
                AboutBox_LanraTec about = Application.OpenForms.OfType<AboutBox_LanraTec>().Single();
                Assert.Contains("LanraTec", about.Text);
                about.Close();
            });
        }

        [Fact]
        public void ChoosingAFormatFillsItsDefaults()
        {
            Ui.Run(() =>
            {
                HostWindow excel = Ui.Open("Excel");
                excel.ClickRibbon("buttonMakeBarcode");
                // Setting SelectedItem runs the format change, which refills the check digit list
                // and resets the size defaults; CODABAR offers 9 methods, with Modulo10_Wait3
                // chosen.
                excel.Pane<ComboBox>("comboBoxFormat").SelectedItem = "CODABAR";
                ComboBox checkDigit = excel.Pane<ComboBox>("comboBox_CheckDigit");
                Assert.Equal(9, checkDigit.Items.Count);
                Assert.Equal("Modulo10_Wait3", checkDigit.Text);
                Assert.True(checkDigit.Enabled);
                Assert.Equal(150, excel.Pane<NumericUpDown>("numericUpDownHeight").Value);
                Assert.False(excel.Pane<TextBox>("textBox_EncodingQRCode").Visible);

                // QR_CODE brings its own defaults, height 200 and margin 5, in place of CODABAR's,
                // so the defaults follow every format change, not only the first.
                excel.Pane<ComboBox>("comboBoxFormat").SelectedItem = "QR_CODE";
                Assert.Equal(new[] { "NotUse" }, checkDigit.Items.Cast<string>());
                Assert.False(checkDigit.Enabled);
                Assert.Equal(200, excel.Pane<NumericUpDown>("numericUpDownHeight").Value);
                Assert.Equal(5, excel.Pane<NumericUpDown>("numericUpDownMargin").Value);
                Assert.True(excel.Pane<ComboBox>("comboBox_QRcodeCorrectionLevel").Visible);
                Assert.Equal("ISO-8859-1", excel.Pane<TextBox>("textBox_EncodingQRCode").Text);
                excel.Close();
            });
        }

        [Fact]
        public void ManualInputMakesSavesAndCopiesTheBarcode()
        {
            // The made barcode is also written to this file in Word's temporary folder; deleting
            // it first makes the read after Ui.Run prove that this run wrote it.
            string saved = CommonUtils.GetTemporaryFolderPath("Microsoft Word") + @"\Current_Made_Barcode.bmp";
            File.Delete(saved);
            Ui.Run(() =>
            {
                HostWindow word = Ui.Word;
                word.ClickRibbon("buttonMakeBarcode");
                try
                {
                    // Clearing first keeps an image placed earlier from passing the clipboard
                    // check.
                    Clipboard.Clear();
                    word.Pane<ComboBox>("comboBoxFormat").SelectedItem = "EAN_13";
                    word.Pane<NumericUpDown>("numericUpDownMargin").Value = 10;
                    word.Pane<CheckBox>("checkBoxClipboard").Checked = true;
                    // This is a valid EAN-13: 12 data digits and the check digit 4, the digit the
                    // hint test below gets calculated.
                    word.Pane<TextBox>("textBox_InputManual").Text = "4901234567894";
                    word.Pane<Button>("buttonMakeBarcode").PerformClick();
                    Assert.Equal("4901234567894", Decode(word.Pane<PictureBox>("pictureBox1").Image));
                    Assert.True(Clipboard.ContainsImage());

                    word.Pane<TextBox>("textBox_InputManual").Text = "123";
                    word.Pane<Button>("buttonMakeBarcode").PerformClick();
                    Assert.Contains("13 digits", word.Pane<TextBox>("textBox_InputHint").Text);
                }
                finally
                {
                    // Runs even when an assertion fails, so the Word window's pane ends hidden, as
                    // later Word tests expect.
                    word.ClickRibbon("buttonMakeBarcode");
                }
            });
            using (Image image = Image.FromFile(saved))
            {
                Assert.Equal("4901234567894", Decode(image));
            }
        }

        [Fact]
        public void CheckDigitHintsFollowTheChosenCheck()
        {
            Ui.Run(() =>
            {
                HostWindow excel = Ui.Open("Excel");
                TextBox input = excel.Pane<TextBox>("textBox_InputManual");
                TextBox hint = excel.Pane<TextBox>("textBox_InputHint");
                excel.Pane<ComboBox>("comboBoxFormat").SelectedItem = "EAN_13";
                excel.Pane<CheckBox>("checkBox_CheckCheckDigit").Checked = true;
                excel.Pane<RadioButton>("radioButton_CD_Exist").Checked = true;
                input.Text = "4901234567894";
                Assert.Equal("エラーは有りません", hint.Text);
                // Changing only the last digit from 4 to 5 breaks the check digit, and the hint
                // then marks it with [CD].
                input.Text = "4901234567895";
                Assert.Contains("[CD]", hint.Text);

                // With no check digit in the input, the same 12 data digits pass, and the hint
                // gives the digit to append, 4, on one line each for digits, type and check digit.
                excel.Pane<RadioButton>("radioButton_CD_NoExist").Checked = true;
                input.Text = "490123456789";
                Assert.Equal("桁: データの桁にはエラー有りません\r\n型: データの型にはエラー有りません\r\nCD: 4 is calculated CD\r\n", hint.Text);
                // 12AB fails two ways at once, too few digits and letters where only digits may
                // go, and both messages appear.
                input.Text = "12AB";
                Assert.Contains("桁数が既定の桁数より小さい", hint.Text);
                Assert.Contains("数字のみ許容されます", hint.Text);

                excel.Pane<ComboBox>("comboBoxFormat").SelectedItem = "CODABAR";
                excel.Pane<CheckBox>("checkBox_CheckCheckDigit").Checked = true;
                excel.Pane<RadioButton>("radioButton_CD_Exist").Checked = true;
                excel.Pane<ComboBox>("comboBox_CheckDigit").SelectedItem = "Modulo16";
                // A and B at the ends are CODABAR start and stop characters; with Modulo16 chosen
                // this input counts as correct.
                input.Text = "A37859+B";
                Assert.Equal("エラーは有りません", hint.Text);
                excel.Close();
            });
        }

        [Fact]
        public void QrLevelAndEncodingReachTheWriter()
        {
            Ui.Run(() =>
            {
                HostWindow excel = Ui.Open("Excel");
                excel.ClickRibbon("buttonMakeBarcode");
                excel.Pane<ComboBox>("comboBoxFormat").SelectedItem = "QR_CODE";
                // Both pane settings must reach the writer: the Japanese text survives only with
                // UTF-8, and the decoder reports the level it read.
                excel.Pane<ComboBox>("comboBox_QRcodeCorrectionLevel").SelectedItem = "Q";
                excel.Pane<TextBox>("textBox_EncodingQRCode").Text = "UTF-8";
                excel.Pane<TextBox>("textBox_InputManual").Text = "日本語";
                excel.Pane<Button>("buttonMakeBarcode").PerformClick();
                ZXing.Result result = new ZXing.BarcodeReader().Decode((Bitmap)excel.Pane<PictureBox>("pictureBox1").Image);
                Assert.Equal("日本語", result.Text);
                Assert.Equal("Q", result.ResultMetadata[ZXing.ResultMetadataType.ERROR_CORRECTION_LEVEL]);
                excel.Close();
            });
        }

        [Fact]
        public void AutoRunPlacesOnePictureBesideEachCell()
        {
            Ui.Run(() =>
            {
                HostWindow excel = Ui.Open("Excel");
                Excel.Worksheet sheet = (Excel.Worksheet)((Excel.Application)excel.Application).ActiveSheet;
                // Column A, rows 2 to 4, holds two strings and a double, the way Excel keeps a
                // typed number.
                sheet.Cells[2, 1].Value = "A-1";
                sheet.Cells[3, 1].Value = 1234.0;
                sheet.Cells[4, 1].Value = "C-3";
                excel.ClickRibbon("buttonMakeBarcode");
                excel.Pane<ComboBox>("comboBoxFormat").SelectedItem = "CODE_128";
                excel.Pane<RadioButton>("radioButtonAuto").Checked = true;
                // Starts at row 2 and takes 3 cells, so exactly the three filled rows are read.
                excel.Pane<NumericUpDown>("numericUpDown_CellRow").Value = 2;
                excel.Pane<NumericUpDown>("numericUpDown_CellNum").Value = 3;
                Button make = excel.Pane<Button>("buttonMakeBarcode");
                // The run's worker must leave the pane's controls to the UI thread
                Control.CheckForIllegalCrossThreadCalls = true;
                make.PerformClick();
                // Waits until the make button is enabled again, which marks the end of the run.
                Ui.PumpUntil(() => make.Enabled);
                Control.CheckForIllegalCrossThreadCalls = false;

                Assert.Equal("100%", excel.Pane<Label>("labelProgressPercentage").Text);
                Assert.Equal(3, sheet.Shapes.Count);
                // Shape 1 comes from row 3, so the double 1234.0 is encoded as 1234, with no
                // decimal part.
                Assert.Equal("1234", Decode(Image.FromFile(sheet.Shapes[1].FileName)));
                // Column A at the standard 8.43 characters is (8.43*7+5)*0.75 = 48.0075 points
                // wide, which is where the stub's Left puts column B; each picture sits 0.5 point
                // to the right of that.
                double columnA = (8.43 * 7 + 5) * 0.75;
                for (int i = 0; i < 3; i++)
                {
                    Assert.Equal(columnA + 0.5, sheet.Shapes[i].Left, 3);
                    // Top sums the heights of the rows above, so for i = 1 the expected value is
                    // 15 (row 1 at standard height) + 82.5 (row 2) + 2 = 99.5; rows 2 and 3 must
                    // thus be 82.5 points high.
                    Assert.Equal(15 + 82.5 * i + 2, sheet.Shapes[i].Top, 3);
                    Assert.Equal(150, sheet.Shapes[i].Width, 3);
                    Assert.Equal(112.5, sheet.Shapes[i].Height, 3);
                }
                Assert.Equal(18, sheet.Cells[2, 2].ColumnWidth);

                // Four cells take in row 5, which is empty; the run still reaches 100%, but the
                // label gets an (E) mark.
                excel.Pane<NumericUpDown>("numericUpDown_CellNum").Value = 4;
                make.PerformClick();
                Ui.PumpUntil(() => make.Enabled);
                Assert.Equal("100%(E)", excel.Pane<Label>("labelProgressPercentage").Text);
                excel.Close();
            });
        }

        [Fact]
        public void ChoosingASheetCellMovesTheStartCellPickers()
        {
            Ui.Run(() =>
            {
                HostWindow excel = Ui.Open("Excel");
                excel.ClickRibbon("buttonMakeBarcode");
                excel.Pane<RadioButton>("radioButtonAuto").Checked = true;
                // Grid[2, 4] is column index 2 and row index 4, that is C5; the host selects sheet
                // cell [5, 3], and through SelectionChange the pane shows row 5, column 3 and the
                // letter C.
                excel.Grid.CurrentCell = excel.Grid[2, 4];
                Assert.Equal(5, excel.Pane<NumericUpDown>("numericUpDown_CellRow").Value);
                Assert.Equal(3, excel.Pane<NumericUpDown>("numericUpDown_CellColumn").Value);
                Assert.Equal("C", excel.Pane<TextBox>("textBox_CellColumn").Text);

                // The other way round: setting column 4 in the pane moves the grid to D5, column
                // index 3 and row index 4.
                excel.Pane<NumericUpDown>("numericUpDown_CellColumn").Value = 4;
                Assert.Equal("D", excel.Pane<TextBox>("textBox_CellColumn").Text);
                Assert.Equal(3, excel.Grid.CurrentCell.ColumnIndex);
                Assert.Equal(4, excel.Grid.CurrentCell.RowIndex);
                excel.Close();
            });
        }

        [Fact]
        public void LibraryCallsWorkWithoutAHost()
        {
            // No host is needed here. The EAN-13 sample passes the check. Column 28 is AB, since
            // 28 = 1*26 + 2 gives A then B. The temporary folder follows from the host name alone.
            Assert.Equal(Barcode1DCheckReslut.NoError, Barcode1DInputCheck.CheckBarcode1DInput(Barcode1DInputCheck.str_EAN13_correct, ZXing.BarcodeFormat.EAN_13));
            Assert.Equal("AB", VSTO_Utility_For_Excel.ExcelUtilityClass.GetColumnString(28));
            Assert.Equal(@"C:\ProgramData\ZaltaDor\LanraTec\Excel\Temporary", CommonUtils.GetTemporaryFolderPath("Microsoft Excel"));
            Assert.Equal(11, BarcodeSettings.GetDictionaryImpleFormat().Count);
        }
    }
}
