/*
 * Makes a series of barcode images from cells running down the active Excel sheet and places each
 * one on the sheet as a picture. Progress is shown on WinForms controls registered through the
 * base class. MakeBarCodeSEQ draws the barcodes and writes to the sheet on thread-pool tasks. It
 * hands values to the UI thread through the shared fields _percent, _text and _image, which the
 * update methods read after Invoke. In auto mode, selecting a cell on the sheet copies its row and
 * column into the numeric inputs, and changing those inputs selects the matching cell.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;
using System.Threading;
using System.Threading.Tasks;

namespace LanraTec
{
    public class BarcodeUISwitch_Excel : BarcodeUISwitcherBase
    {
        /// <summary>
        /// These parameterless delegates wrap the update methods so Control.Invoke can run them on
        /// the thread that owns each control.
        /// </summary>
        public delegate void UpdatePictureBoxHandler();
        public delegate void UpdateProgressHandler();
        public delegate void UpdateLabelHandler();
        public delegate void UpdateMakeBarcodeButtonHandler();

        /// <summary>
        /// The worker task writes these three fields just before each Invoke, and the update method
        /// run by that Invoke reads them on the UI thread.
        /// </summary>
        float _percent;
        string _text = String.Empty;
        System.Drawing.Image _image;

        public BarcodeUISwitch_Excel(string appName, object appHandle) : base(appName, appHandle) {
            _appName = appName;
            _appHandle = appHandle;
        }

        /// <summary>
        /// Returns true only when all four controls are set; MakeBarCodeSEQ calls Invoke on each of
        /// them.
        /// </summary>
        public override bool CheckUI_MakeBarCode() {
            return (IsInitializedProgressBarForMakingBarcode()
                && IsInitializedPictureBoxForBardcodeShow()
                && IsInitializedLabelProgressPercentage()
                && IsInitializedButtonMakeBarcode()
                );
        }
        /// <summary>
        /// Reads excelSetting.CellNum cells down from (CellRow, CellColumn) and processes them one
        /// at a time. Each cell's text is encoded, saved as a PNG in the temp folder and added as a
        /// picture on a resized cell. The finally block re-enables the button after an early
        /// return, a normal finish or an error.
        /// </summary>
        public async override Task MakeBarCodeSEQ(Settings curSetting, ExcelCellSetting excelSetting) {
            var bacodeWriter = new ZXing.BarcodeWriter();

            bacodeWriter.Format = curSetting.Format;
            if (ZXing.BarcodeFormat.QR_CODE == curSetting.Format) {

                // These hints apply only to QR codes: the error-correction level converted from
                // the stored setting, and the character set used to encode the text.
                bacodeWriter.Options.Hints[ZXing.EncodeHintType.ERROR_CORRECTION] = LanraTec.BarcodeSettings.ConvertToErrorCorrectionLevel(curSetting.ErrCorrectLevel_QRcode);
                bacodeWriter.Options.Hints[ZXing.EncodeHintType.CHARACTER_SET] = curSetting.Encodding;
            }
            bacodeWriter.Options.Height = curSetting.Height;
            bacodeWriter.Options.Width = curSetting.Width;
            bacodeWriter.Options.Margin = curSetting.Margin;

            bacodeWriter.Options.Hints[ZXing.EncodeHintType.PURE_BARCODE] = !curSetting.ShowTextUIVisible;

            if (bacodeWriter == null) return;
            if (bacodeWriter.Format == 0) return;
            try {
                // Zero cells means nothing to do, but the finally block still re-enables the
                // button.
                if (0 == excelSetting.CellNum) return;
                var excel4AC = (Microsoft.Office.Interop.Excel.Application)_appHandle;

                Worksheet activeSheet = excel4AC.ActiveSheet as Worksheet;
                if (null == activeSheet) return;

                int rowStart = excelSetting.CellRow;
                int colStart = excelSetting.CellColumn;
                activeSheet.Cells[rowStart, colStart].Select();

                if (false == CommonUtils.CheckAndMakeTmpFolderPath(_appName)) return;
                // Clean-up runs on a worker task and is awaited, so it finishes before any new
                // image file is written.
                await Task.Run(() =>
                {
                    CommonUtils.CleanTemporaryFolder(_appName);
                    Thread.Sleep(20);
                });

                string tmpFilePath = CommonUtils.GetTemporaryFolderPath(_appName);
                string fileNamePart = tmpFilePath + "\\img_";

                ResetAndSetZeroProgressBar(0, "0%");

                // Each iteration awaits its own task, so cells are handled in order, one after
                // another. The cell value is read before that task starts.
                for (int i = 0; i < excelSetting.CellNum; ++i) {
                    var cellValue = activeSheet.Cells[i + rowStart, colStart].Value;
                    string str = VSTO_Utility_For_Excel.ExcelUtilityClass.ConverToStringWithoutDecimalPoint(cellValue);
                    // An empty cell stops the rest of the run; the catch then shows a full bar
                    // with "100%(E)". Pictures already added stay on the sheet.
                    if (str == string.Empty) throw new Exception("No Data in cell");
                    await Task.Run(() =>
                    {
                        // The preview gets a clone because this bitmap is disposed when the using
                        // block ends. PictureBoxUpdate shows it on the UI thread.
                        using (var bitmap = bacodeWriter.Write(str)) {
                            // 前に表示した画像は、表示を差し替えたあとで破棄する
                            var oldImage = _image;
                            _image = (System.Drawing.Image)bitmap.Clone();
                            _pictureBoxForBardcodeShow.Invoke(new UpdatePictureBoxHandler(PictureBoxUpdate));
                            if (null != oldImage) oldImage.Dispose();

                            // File names carry a four-digit index; for example, i = 7 gives
                            // img_barcode0007.png in the temp folder.
                            string fileName = fileNamePart + "barcode" + i.ToString("0000") + ".png";
                            bitmap.Save(fileName);
                            // This return leaves only this iteration's lambda. The cell gets no
                            // picture and no progress update, and the loop moves on to the next
                            // cell.
                            if (false == File.Exists(fileName)) return;

                            string cellRowStr = string.Empty;
                            // With OnCellDraw the picture goes on the source cell, otherwise on
                            // the cell to its right. For example, colStart 2 and row 5 give column
                            // 2's string plus "5", or column 3's string plus "5".
                            if (excelSetting.OnCellDraw) {
                                cellRowStr = VSTO_Utility_For_Excel.ExcelUtilityClass.GetColumnString(colStart, 5) + (i + rowStart).ToString("0");
                            } else {
                                cellRowStr = VSTO_Utility_For_Excel.ExcelUtilityClass.GetColumnString(colStart + 1, 5) + (i + rowStart).ToString("0");
                            }
                            var range = activeSheet.Range[cellRowStr];
                            range.Cells.ColumnWidth = excelSetting.OutputWidthChar;
                            range.Cells.RowHeight = excelSetting.OutputHeightPt;
                            // The picture's top-left corner is the target cell's top-left corner
                            // plus the two margin settings.
                            float left = (float)range.Left + excelSetting.OutputMarginWidthChar;
                            float top = (float)range.Top + excelSetting.OutputMarginHeightPt;
                            float width = 0;
                            float height = 0;
                            // LinkToFile and SaveWithDocument are both msoCTrue. Width and height
                            // start at 0, then the two scale calls at 1.0 relative to the original
                            // size give the image its own size.
                            var shape = activeSheet.Shapes.AddPicture(fileName,
                                Microsoft.Office.Core.MsoTriState.msoCTrue,
                                Microsoft.Office.Core.MsoTriState.msoCTrue,
                                left, top, width, height);
                            shape.ScaleHeight(1.0f, Microsoft.Office.Core.MsoTriState.msoCTrue);
                            shape.ScaleWidth(1.0f, Microsoft.Office.Core.MsoTriState.msoCTrue);
                            // With xlMove the picture moves with its cells but is not resized with
                            // them.
                            shape.Placement = XlPlacement.xlMove;
                        }

                        // For example, CellNum 4 and i = 1 give 50, and the label shows "050%".
                        _percent = (float)(i+1) / (float)excelSetting.CellNum * 100;
                        _progressBarForMakingBarcode.Invoke(new UpdateProgressHandler(ProgressUpdate));
                        _text = _percent.ToString("000") + "%";
                        _labelProgressPercentage.Invoke(new UpdateLabelHandler(LabelUpdate));

                        Thread.Sleep(20);
                    });
                }
            } catch(Exception err) {
                err.ToString();
                // Any exception from reading, encoding, saving or the Excel calls ends the run
                // with the bar full and the "(E)" text.
                ResetAndSetZeroProgressBar(100, "100%(E)");
            } finally {
                _buttonMakeBarcode.Invoke(new UpdateMakeBarcodeButtonHandler(ButtonEnableUpdate));
            }
        }
        /// <summary>
        /// Marshals the given percent and text to the progress bar and label. It is used at the
        /// start of a run and after a failure.
        /// </summary>
        public void ResetAndSetZeroProgressBar(float percent, string percentStr) {
            _percent = percent;
            _progressBarForMakingBarcode.Invoke(new UpdateProgressHandler(ProgressUpdate));
            _text = percentStr;
            _labelProgressPercentage.Invoke(new UpdateLabelHandler(LabelUpdate));
        }
        public void PictureBoxUpdate() {
            _pictureBoxForBardcodeShow.SizeMode = PictureBoxSizeMode.Normal;
            _pictureBoxForBardcodeShow.Image = _image;
            _pictureBoxForBardcodeShow.Update();
        }
        public void LabelUpdate() {
            _labelProgressPercentage.Text = _text;
            _labelProgressPercentage.Update();
        }
        public void ProgressUpdate() {
            // The cast drops the fraction, so 33.3 shows as 33.
            _progressBarForMakingBarcode.Value = (int)_percent;
            _progressBarForMakingBarcode.Update();
        }
        public void ButtonEnableUpdate() {
            _buttonMakeBarcode.Enabled = true;
        }


        /// <summary>
        /// Registers the four controls that CheckUI_MakeBarCode checks and MakeBarCodeSEQ updates.
        /// </summary>
        public override void SetMakeBarcodeSEQ_UI(PictureBox pictureBox, ProgressBar progressBar, System.Windows.Forms.Label label, System.Windows.Forms.Button button) {
            SetPictureBoxForBardcodeShow(pictureBox);
            SetProgressBarForMakingBarcode(progressBar);
            SetLabelProgressPercentage(label);
            SetButtonMakeBarCode(button);
        }

        /// <summary>
        /// Range.Row and Range.Column give the first cell of a selection, so only its top-left cell
        /// counts. Selections outside the inputs' Minimum and Maximum are skipped because setting
        /// NumericUpDown.Value out of range throws.
        /// </summary>
        private void SelectionChanged(Range _target) {
            int col = _target.Column;
            int line = _target.Row;
            if (_numericUpDown_CellRow.Minimum > line) return;
            if (_numericUpDown_CellColumn.Minimum > col) return;

            if (_numericUpDown_CellRow.Maximum < line) return;
            if (_numericUpDown_CellColumn.Maximum < col) return;

            _numericUpDown_CellRow.Value = _target.Row;
            _numericUpDown_CellColumn.Value = _target.Column;
            _textBox_CellColumn.Text = VSTO_Utility_For_Excel.ExcelUtilityClass.GetColumnString(_target.Column, 5);
        }

        /// <summary>
        /// Auto の間は、シートで選んだセルを行・列の入力に反映する
        /// </summary>
        public override void SwitchToAuto(bool auto) {
            // The handler is attached to, or removed from, whichever sheet is active at the time
            // of this call.
            var excel4AC = (Microsoft.Office.Interop.Excel.Application)_appHandle;
            Worksheet sheet = excel4AC.ActiveSheet as Worksheet;
            if (null == sheet) return;
            if (auto) {
                sheet.SelectionChange += SelectionChanged;
            } else {
                sheet.SelectionChange -= SelectionChanged;
            }
        }

        /// <summary>
        /// Returns true only when all three auto-mode controls are set.
        /// </summary>
        public override bool CheckUI_SwitchToAuto() {
            return (IsInitialized_NumericUpDown_CellColumn()
                &&IsInitialized_NumericUpDown_CellRow()
                &&IsInitialized_TextBox_CellColumn()
                );
        }

        public override void SetSwitchToAuto_UI(NumericUpDown cellColumn, NumericUpDown cellRow, System.Windows.Forms.TextBox textBox) {
            SetNumericUpDown_CellColumn(cellColumn);
            SetNumericUpDown_CellRow(cellRow);
            SetTextBox_CellColumn(textBox);
        }

        /// <summary>
        /// Refreshes the column text first, then selects the cell. It reads the row too, so the
        /// selection keeps the current row.
        /// </summary>
        public override void CellColumn_ValueChanged() {
            var excel4AC = (Microsoft.Office.Interop.Excel.Application)_appHandle;
            var newVal = _numericUpDown_CellColumn.Value;
            _textBox_CellColumn.Text = VSTO_Utility_For_Excel.ExcelUtilityClass.GetColumnString((int)newVal, 5);

            Worksheet sheet = excel4AC.ActiveSheet as Worksheet;
            if (null == sheet) return;
            // Cells takes the row first, then the column.
            int rowStart = (int)_numericUpDown_CellRow.Value;
            int colStart = (int)_numericUpDown_CellColumn.Value;
            sheet.Cells[rowStart, colStart].Select();
        }

        /// <summary>
        /// Selects the same cell as the column handler but leaves the column text box unchanged.
        /// </summary>
        public override void CellRow_ValueChanged() {
            var excel4AC = (Microsoft.Office.Interop.Excel.Application)_appHandle;
            Worksheet sheet = excel4AC.ActiveSheet as Worksheet;
            if (null == sheet) return;
            int rowStart = (int)_numericUpDown_CellRow.Value;
            int colStart = (int)_numericUpDown_CellColumn.Value;
            sheet.Cells[rowStart, colStart].Select();
        }
    }
}
