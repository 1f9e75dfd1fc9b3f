/*
 * Lets the user pick a barcode format, adjust size, margin and QR options, and then either render
 * one barcode from typed text into the picture box (manual mode) or pass the settings to a
 * switcher object that makes barcodes from cell values (auto mode). The constructor chooses the
 * switcher from the application name: "Microsoft Excel" gets BarcodeUISwitch_Excel with the auto
 * controls shown, and any other name gets BarcodeUISwitch_Stub with them hidden. Choosing a format
 * in comboBoxFormat sets _curFormat and loads that format's defaults into the controls. Until a
 * format is chosen, the make button does nothing. While check-digit checking is on, edits to the
 * manual text box run a validation whose result goes to the hint box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZXing;

namespace LanraTec
{
    /// <summary>
    /// バーコードの入力チェック用のUserControl
    /// </summary>
    public partial class UserControl_Barcode : UserControl
    {
        /// <summary>
        /// 画像タイプと文字列のリスト
        /// </summary>
        private Dictionary<string, BarcodeFormat> _formatDict = new Dictionary<string, BarcodeFormat>();

        /// <summary>
        /// 初期化用の辞書
        /// </summary>
        private Dictionary<BarcodeFormat, Settings> _defaultSeeting = BarcodeSettings.GetSettingDict();

        /// <summary>
        /// エラーメッセージのためのDictionary
        /// </summary>
        private Dictionary<Barcode1DCheckReslut, string> _errorMessageResCheck = Barcode1DInputCheck.GetDictBarcodeCheckResultErrorMessage();

        /// <summary>
        /// 現在扱っている画像タイプ
        /// </summary>
        private BarcodeFormat _curFormat;

        /// <summary>
        /// 現在のQRコードの誤り訂正レベル
        /// </summary>
        private ErrorCorrectionLevel _curCorrectLevel = ErrorCorrectionLevel.H;

        /// <summary>
        /// QRコードの文字コード
        /// </summary>
        private string _encoding = "ISO-8859-1";

        /// <summary>
        /// 初期化時のメッセージ
        /// </summary>
        private string _initialMessageForHint = "Hint for check digit";

        /// <summary>
        /// Excel、Wordなどのアプリケーション名を格納する変数
        /// </summary>
        private string _appName = string.Empty;

        /// <summary>
        /// UI環境のスイッチクラス
        /// </summary>
        private BarcodeUISwitcherBase switcherBase;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="appName">Excel,Wordなどのアプリケーション名称</param>
        /// <param name="appHandle">アプリケーションHandle</param>
        public UserControl_Barcode(string appName, object appHandle)
        {
            // Must run first: it creates every control used below, and it also fills
            // comboBoxFormat from resources, which the next line clears.
            InitializeComponent();

            // 初期化
            this.comboBoxFormat.Items.Clear();
            this._formatDict.Clear();
            // The QR-only controls stay hidden until a format is chosen;
            // comboBoxFormat_SelectedIndexChanged then sets their visibility from that format's
            // ShowQRcode_property.
            this.label_QRcodeCorrectionLevel.Visible = false;
            this.comboBox_QRcodeCorrectionLevel.Visible = false;
            this.label_EncodingQRCode.Visible = false;
            this.textBox_EncodingQRCode.Visible = false;
            // The default enum value means "no format chosen yet"; buttonMakeBarcode_Click returns
            // at once while _curFormat still holds it.
            this._curFormat = default(BarcodeFormat);
            this._appName = appName;
            
            //ComboBoxに画像タイプの表示名と初期化しておく
            this._formatDict = BarcodeSettings.GetDictionaryImpleFormat();
            // The combo items are the dictionary keys, and the selection handler casts
            // SelectedItem back to string to index _formatDict, so the displayed names must be
            // exactly those keys.
            this.comboBoxFormat.Items.AddRange(this._formatDict.Keys.ToArray());

            this.numericUpDown_CellRow.Maximum = 10000;
            // Raises the column limit from the designer's 10000 to 16384 while rows stay capped at
            // 10000; both values feed ExcelCellSetting in auto mode.
            this.numericUpDown_CellColumn.Maximum = 16384;

            // 各UIなどにメッセージを初期化する
            this.textBox_InputHint.Text = this._initialMessageForHint;

            this.checkBoxClipboard.Enabled = true;

            // This is an exact, case-sensitive string comparison, so any other name, including
            // null, takes the stub branch and loses auto mode.
            if (appName == "Microsoft Excel")
            {
                this.switcherBase = new BarcodeUISwitch_Excel(appName, appHandle);

                // AutoManualの切り替えを選択できる
                SwitchUI_AutoManual_Others(true);

            }
            else
            {
                this.switcherBase = new BarcodeUISwitch_Stub(appName, appHandle);

                // AutoManualの切り替え選択できない
                SwitchUI_AutoManual_Others(false);

            }

            // The switcher keeps these controls so MakeBarCodeSEQ can update them; in auto mode
            // the click handler disables the button before awaiting and does not re-enable it
            // afterwards.
            this.switcherBase.SetMakeBarcodeSEQ_UI(pictureBox1, progressBarForMakingBarcode, labelProgressPercentage, buttonMakeBarcode);
            // These are the same row and column controls whose ValueChanged handlers later call
            // the switcher without passing values.
            this.switcherBase.SetSwitchToAuto_UI(numericUpDown_CellColumn, numericUpDown_CellRow, textBox_CellColumn);
        }

        /// <summary>
        /// Auto/Manualの切り替えに対応する UI 有効化/無効化
        /// </summary>
        private void SwitchUI_AutoManual_Others(bool useAuto)
        {
            // Both Visible and Enabled are set so hidden auto controls cannot take focus; for
            // checkBox_OutputOnCell only visibility is set here, and SwitchAutoManualUI sets its
            // Enabled state.
            radioButtonAuto.Visible = useAuto;
            radioButtonAuto.Enabled = useAuto;

            tableLayoutPanel_AutoInput.Visible = useAuto;
            tableLayoutPanel_AutoInput.Enabled = useAuto;

            radioButtonAuto_Show.Visible = useAuto;
            radioButtonAuto_Show.Enabled = useAuto;

            tableLayoutPanel_OutputExcel.Visible = useAuto;
            tableLayoutPanel_OutputExcel.Enabled = useAuto;

            checkBox_OutputOnCell.Visible = useAuto;

        }


        /// <summary>
        /// Autoモードを指定されたら行う処理
        /// </summary>
        private void radioButtonAuto_CheckedChanged(object sender, EventArgs e)
        {
            // Only radioButtonAuto has a handler wired. It shares groupBox_InputValue with
            // radioButtonManual, so choosing manual unchecks auto and also lands here with false.
            // The switcher is told first, then the local controls are updated.
            this.switcherBase.SwitchToAuto(this.radioButtonAuto.Checked);
            SwitchAutoManualUI(this.radioButtonAuto.Checked);
        }

        /// <summary>
        /// Auto/Manualの切り替えに対応する UI 有効化/無効化
        /// </summary>
        private void SwitchAutoManualUI(bool auto)
        {
            // Auto mode enables the cell and output-size inputs and locks out manual text entry;
            // manual mode does the reverse.
            if (auto)
            {
                numericUpDown_CellColumn.Enabled = true;
                numericUpDown_CellRow.Enabled = true;
                textBox_CellColumn.Enabled = true;
                numericUpDown_CellNum.Enabled = true;
                tableLayoutPanel_AutoInput.Enabled = true;

                textBox_InputManual.Enabled = false;
                // The clipboard box is cleared as well as disabled, so a manual-mode choice cannot
                // carry into auto mode; returning to manual re-enables it unchecked.
                checkBoxClipboard.Checked = false;
                checkBoxClipboard.Enabled = false;

                // The output-mode radios only mirror the input mode; no handler for them is wired.
                radioButtonAuto_Show.Checked = true;
                radioButtonManual_Show.Checked = false;
                label_OutWidthChar.Enabled = true;
                numericUpDown_OutWidthChar.Enabled = true;
                label_OutputHeightPt.Enabled = true;
                numericUpDown_OutputHeightPt.Enabled = true;
                checkBox_OutputOnCell.Enabled = true;

                numericUpDown_MarginW.Enabled = true;
                numericUpDown_MarginH.Enabled = true;
            }
            else
            {
                numericUpDown_CellColumn.Enabled = false;
                numericUpDown_CellRow.Enabled = false;
                textBox_CellColumn.Enabled = false;
                // This is set true in both branches; here its parent tableLayoutPanel_AutoInput is
                // disabled.
                numericUpDown_CellNum.Enabled = true;
                tableLayoutPanel_AutoInput.Enabled = false;

                textBox_InputManual.Enabled = true;
                checkBoxClipboard.Enabled = true;

                radioButtonAuto_Show.Checked = false;
                radioButtonManual_Show.Checked = true;
                label_OutWidthChar.Enabled = false;
                numericUpDown_OutWidthChar.Enabled = false;
                label_OutputHeightPt.Enabled = false;
                numericUpDown_OutputHeightPt.Enabled = false;
                checkBox_OutputOnCell.Enabled = false;

                numericUpDown_MarginW.Enabled = false;
                numericUpDown_MarginH.Enabled = false;
            }
        }

        private void numericUpDown_CellColumn_ValueChanged(object sender, EventArgs e)
        {
            this.switcherBase.CellColumn_ValueChanged();
        }

        private void numericUpDown_CellRow_ValueChanged(object sender, EventArgs e)
        {
            this.switcherBase.CellRow_ValueChanged();
        }

        /// <summary>
        /// "バーコードの作成・貼り付け"と表示されているボタン押下時の処理
        /// </summary>
        private async void buttonMakeBarcode_Click(object sender, EventArgs e)
        {
            // No format has been chosen yet; the method returns without reading any setting.
            if (this._curFormat == default(BarcodeFormat))
            {
                buttonMakeBarcode.Enabled = true;
                return;
            }

            // 画面の設定値を受け取る
            Settings mySetting = new Settings(this._curFormat);

            // The decimal-to-int casts truncate fractions. The designer limits width to 100–300
            // and height to 50–300.
            mySetting.Height = (int)numericUpDownHeight.Value;
            mySetting.Width = (int)numericUpDownWidth.Value;
            mySetting.Margin = (int)numericUpDownMargin.Value;
            mySetting.ErrCorrectLevel_QRcode = this._curCorrectLevel;
            // The encoding text is read for every format but applied only in the QR branch below.
            mySetting.Encodding = this.textBox_EncodingQRCode.Text;
            mySetting.ShowTextUIVisible = this.checkBoxShowText_PureBarcode.Checked;

            // 直接、数値を入力する場合
            if (radioButtonManual.Checked)
            {
                try
                {
                    // The button stays disabled during the synchronous render; the finally block
                    // re-enables it after success, the early returns, or an exception.
                    buttonMakeBarcode.Enabled = false;

                    BarcodeWriter writer = new BarcodeWriter();
                    writer.Format = mySetting.Format;
                    

                    if (BarcodeFormat.QR_CODE == mySetting.Format)
                    {
                        //誤訂正レベルとエンコーディングをヒントで設定
                        writer.Options.Hints[EncodeHintType.ERROR_CORRECTION] = BarcodeSettings.ConvertToErrorCorrectionLevel(mySetting.ErrCorrectLevel_QRcode);
                        writer.Options.Hints[EncodeHintType.CHARACTER_SET] = mySetting.Encodding;
                    }
                    

                    writer.Options.Height = mySetting.Height;//Excelの座標仕様を考えるとピクセル
                    writer.Options.Width = mySetting.Width;//Excelの座標仕様を考えるとピクセル
                    writer.Options.Margin = mySetting.Margin;

                    // The check box means "show text", so PURE_BARCODE is its inverse: checked
                    // gives false and the text is drawn.
                    writer.Options.Hints[EncodeHintType.PURE_BARCODE] = !mySetting.ShowTextUIVisible;

                    if (writer is null)
                        return;

                    if (writer.Format == default(BarcodeFormat))
                        return;

                    //Imageに描画する場合は、Bitmap形式で取得
                    using (Bitmap img = writer.Write(this.textBox_InputManual.Text))
                    {
                        this.pictureBox1.SizeMode = PictureBoxSizeMode.Normal;
                        // The picture box gets a clone because img is disposed when the using
                        // block ends.
                        this.pictureBox1.Image = (Bitmap)img.Clone();

                        // クリップボードを使う場合は
                        // imgはusingの終わりで破棄されるので、表示中の複製を渡す
                        if (this.checkBoxClipboard.Checked && this.radioButtonManual.Checked)
                        {
                            Clipboard.SetImage(this.pictureBox1.Image);
                        }

                        // Add-inのTemporaryフォルダに対して処理する
                        if (CommonUtils.CheckAndMakeTmpFolderPath(_appName))
                        {
                            // The temporary folder is emptied first, so it holds only the latest
                            // barcode. The original img is saved before it is disposed.
                            CommonUtils.CleanTemporaryFolder(_appName);
                            var temPath = CommonUtils.GetTemporaryFolderPath(_appName);
                            img.Save(temPath + @"\Current_Made_Barcode.bmp");
                        }

                    }

                }
                catch (Exception expObj)
                {
                    // Any failure (encoding, clipboard or file save) replaces the hint text with
                    // the exception message and leaves the previous picture in place.
                    this.textBox_InputHint.Text = expObj.Message;
                }
                finally
                {
                    buttonMakeBarcode.Enabled = true;
                }
            }
            // セルの値を使って大量のバーコードを生成する場合
            else if (radioButtonAuto.Checked)
            {
                //セルへのバーコード貼り付け処理
                var isOK = switcherBase.CheckUI_MakeBarCode();

                // If the switcher's own UI check fails, the button stays enabled and nothing is
                // made.
                if (!isOK)
                {
                    return;
                }
                buttonMakeBarcode.Enabled = false;
                // The cell number, row and column are cast to int. The output sizes and the two
                // margins are cast to float and keep their decimals.
                var cellSetting = new ExcelCellSetting((int)numericUpDown_CellNum.Value, (int)numericUpDown_CellRow.Value, (int)numericUpDown_CellColumn.Value, (float)numericUpDown_OutWidthChar.Value, (float)numericUpDown_OutputHeightPt.Value, (float)numericUpDown_MarginW.Value, (float)numericUpDown_MarginH.Value, checkBox_OutputOnCell.Checked);
                // The async void handler returns to the message loop during the await, so the UI
                // stays responsive while the switcher works through the cells.
                await switcherBase.MakeBarCodeSEQ(mySetting, cellSetting);

            }
        }

        /// <summary>
        /// ComboBoxFormatのSelectedIndexChagendイベント
        /// </summary>
        private void comboBoxFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            //現在のフォーマットを更新しておく
            this._curFormat = this._formatDict[(string)comboBoxFormat.SelectedItem];

            // Every format offered in _formatDict needs an entry here, or the indexer throws
            // KeyNotFoundException.
            Settings setting = this._defaultSeeting[this._curFormat];

            this.comboBox_CheckDigit.Items.Clear();

            string singleAlgo = BarcodeSettings.GetStringFromEnum_Algo(setting.SingleAlgo);

            // For formats with a list of algorithms every choice is offered and the combo is
            // enabled; otherwise the single algorithm is shown in a disabled combo.
            if (setting.EnableListAlgo)
            {
                foreach (var algo in setting.ListAlgo)
                {
                    this.comboBox_CheckDigit.Items.Add(BarcodeSettings.GetStringFromEnum_Algo(algo));
                }
            }
            else
            {
                this.comboBox_CheckDigit.Items.Add(singleAlgo);
            }

            // With DropDownList style, setting Text selects the item with matching text. That
            // gives SelectedItem a value, which textBox_InputManual_TextChanged parses.
            this.comboBox_CheckDigit.Text = singleAlgo;
            this.comboBox_CheckDigit.Enabled = setting.EnableListAlgo;
            this.comboBox_CheckDigit.Update();

            this.textBox_InputHint.Text = this._initialMessageForHint;
            // The validation and check-digit boxes are cleared so the previous format's checks do
            // not apply to the new one.
            this.checkBoxInputValidation.Checked = false;

            this.checkBox_CheckCheckDigit.Checked = false;
            this.checkBox_CheckCheckDigit.Enabled = setting.EnableSingleAlgo;
            this.radioButton_CD_Exist.Enabled = setting.EnableSingleAlgo;
            this.radioButton_CD_NoExist.Enabled = setting.EnableSingleAlgo;

            this.label_QRcodeCorrectionLevel.Visible = setting.ShowQRcode_property;
            this.comboBox_QRcodeCorrectionLevel.Visible = setting.ShowQRcode_property;
            this.label_EncodingQRCode.Visible = setting.ShowQRcode_property;
            this.textBox_EncodingQRCode.Visible = setting.ShowQRcode_property;
            // The format's default encoding is loaded into the text box, and the click handler
            // reads it back from there.
            this.textBox_EncodingQRCode.Text = setting.Encodding;

            //ここで各種プロパティを画面に反映しておく
            this.numericUpDownWidth.Value = setting.Width;
            // The NumericUpDown Value setter throws ArgumentOutOfRangeException outside
            // Minimum/Maximum, so each default must fit the designer ranges (width 100–300, height
            // 50–300).
            this.numericUpDownHeight.Value = setting.Height;
            this.numericUpDownMargin.Value = setting.Margin;

            // Only visibility changes here; the click handler still reads the Checked state when
            // the box is hidden.
            this.checkBoxShowText_PureBarcode.Visible = setting.ShowTextUIVisible;

            // The progress display is reset so a finished run's 100% does not carry over to the
            // new format.
            this.progressBarForMakingBarcode.Value = 0;
            this.labelProgressPercentage.Text = "000%";
        }

        /// <summary>
        /// comboBoxQRcodeCorrectionLevelのSelectedIndexChagendイベント
        /// </summary>
        private void comboBox_QRcodeCorrectionLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The level is stored for the next click and is used only when the format is QR_CODE.
            this._curCorrectLevel = BarcodeSettings.ConvertToMyErrorCorrectionLevel((string)this.comboBox_QRcodeCorrectionLevel.SelectedItem);
        }

        /// <summary>
        /// Runs on every keystroke but does nothing unless check-digit checking is on. The designer
        /// checks neither check-digit radio, so the hint stays unchanged until the user picks one.
        /// </summary>
        private void textBox_InputManual_TextChanged(object sender, EventArgs e)
        {
            //マニュアル入力で、チェックディジット確認・付加このイベント
            if (this.checkBox_CheckCheckDigit.Checked)
            {
                // CODABAR では一覧で選んだアルゴリズムを使う
                AlgorithmCD algo;
                // The TryParse result is ignored: if SelectedItem is null or not a member name,
                // algo keeps default(AlgorithmCD).
                Enum.TryParse((string)this.comboBox_CheckDigit.SelectedItem, out algo);

                // すでにチェックディジットが存在して、チェックする場合
                if (radioButton_CD_Exist.Checked)
                {
                    // The check result indexes _errorMessageResCheck, so every
                    // Barcode1DCheckReslut value needs a message entry or the lookup throws.
                    Barcode1DCheckReslut check1Dres = Barcode1DInputCheck.CheckBarcode1DInput(this.textBox_InputManual.Text, this._curFormat, algo);
                    //エラーメッセージを表示しておく
                    this.textBox_InputHint.Text = _errorMessageResCheck[check1Dres];

                    return;
                }

                // チェックディジットが存在せず、入力値からチェックディジットを計算する場合
                if (radioButton_CD_NoExist.Checked)
                {
                    // Returns a triple: the length result, the character-type result, and the
                    // computed check digit; the hint then reads "桁: <message>", "型: <message>" and
                    // "CD: <digit> is calculated CD" on three lines.
                    var check1Dres = Barcode1DInputCheck.CheckBarcode1DInputWithoutCD(this.textBox_InputManual.Text, this._curFormat, algo);

                    // 桁数のエラーメッセージ
                    // 文字種のエラーメッセージ
                    // チェックディジット文字列
                    this.textBox_InputHint.Text = "桁: " + _errorMessageResCheck[check1Dres.Item1] + "\r\n型: " + _errorMessageResCheck[check1Dres.Item2] + "\r\nCD: " + check1Dres.Item3 + " is calculated CD\r\n";

                    return;
                }
            }
        }
    }
}
