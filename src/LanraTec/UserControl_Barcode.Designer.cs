namespace LanraTec
{
    partial class UserControl_Barcode
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        private System.Windows.Forms.RadioButton radioButtonAuto;
        private System.Windows.Forms.RadioButton radioButtonManual;
        private System.Windows.Forms.Label labelNumOfCells;
        private System.Windows.Forms.TextBox textBox_CellColumn;
        private System.Windows.Forms.NumericUpDown numericUpDown_CellNum;
        private System.Windows.Forms.Label labelColumn;
        private System.Windows.Forms.NumericUpDown numericUpDown_CellColumn;
        private System.Windows.Forms.NumericUpDown numericUpDown_CellRow;
        private System.Windows.Forms.Label labelRow;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_AutoInput;
        private System.Windows.Forms.GroupBox groupBox_InputValue;
        private System.Windows.Forms.TextBox textBox_InputManual;
        private System.Windows.Forms.Button buttonMakeBarcode;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox_CheckBarcode;
        private System.Windows.Forms.CheckBox checkBoxInputValidation;
        private System.Windows.Forms.ComboBox comboBoxFormat;
        private System.Windows.Forms.CheckBox checkBoxShowText_PureBarcode;
        private System.Windows.Forms.Label labelFomat;
        private System.Windows.Forms.NumericUpDown numericUpDownHeight;
        private System.Windows.Forms.Label labelHeight;
        private System.Windows.Forms.NumericUpDown numericUpDownWidth;
        private System.Windows.Forms.Label labelWidth;
        private System.Windows.Forms.GroupBox groupBox_Setting;
        private System.Windows.Forms.Label labelMargin;
        private System.Windows.Forms.NumericUpDown numericUpDownMargin;
        private System.Windows.Forms.Label label_QRcodeCorrectionLevel;
        private System.Windows.Forms.ComboBox comboBox_QRcodeCorrectionLevel;
        private System.Windows.Forms.TextBox textBox_InputHint;
        private System.Windows.Forms.CheckBox checkBox_CheckCheckDigit;
        private System.Windows.Forms.ComboBox comboBox_CheckDigit;
        private System.Windows.Forms.ProgressBar progressBarForMakingBarcode;
        private System.Windows.Forms.CheckBox checkBoxClipboard;
        private System.Windows.Forms.Label label_CheckDigit;
        private System.Windows.Forms.TextBox textBox_EncodingQRCode;
        private System.Windows.Forms.Label label_EncodingQRCode;
        private System.Windows.Forms.RadioButton radioButton_CD_Exist;
        private System.Windows.Forms.RadioButton radioButton_CD_NoExist;
        private System.Windows.Forms.NumericUpDown numericUpDown_OutputHeightPt;
        private System.Windows.Forms.Label label_OutputHeightPt;
        private System.Windows.Forms.NumericUpDown numericUpDown_OutWidthChar;
        private System.Windows.Forms.Label label_OutWidthChar;
        private System.Windows.Forms.Label labelProgressPercentage;
        private System.Windows.Forms.GroupBox groupBox_OutputSetting;
        private System.Windows.Forms.RadioButton radioButtonAuto_Show;
        private System.Windows.Forms.RadioButton radioButtonManual_Show;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_OutputExcel;
        private System.Windows.Forms.Label label_MarginWidthChar;
        private System.Windows.Forms.Label label_MarginHeightPt;
        private System.Windows.Forms.NumericUpDown numericUpDown_MarginH;
        private System.Windows.Forms.NumericUpDown numericUpDown_MarginW;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.CheckBox checkBox_OutputOnCell;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl_Barcode));
            this.radioButtonAuto = new System.Windows.Forms.RadioButton();
            this.radioButtonManual = new System.Windows.Forms.RadioButton();
            this.labelNumOfCells = new System.Windows.Forms.Label();
            this.textBox_CellColumn = new System.Windows.Forms.TextBox();
            this.numericUpDown_CellNum = new System.Windows.Forms.NumericUpDown();
            this.labelColumn = new System.Windows.Forms.Label();
            this.numericUpDown_CellColumn = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_CellRow = new System.Windows.Forms.NumericUpDown();
            this.labelRow = new System.Windows.Forms.Label();
            this.tableLayoutPanel_AutoInput = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_InputValue = new System.Windows.Forms.GroupBox();
            this.textBox_InputHint = new System.Windows.Forms.TextBox();
            this.textBox_InputManual = new System.Windows.Forms.TextBox();
            this.checkBoxClipboard = new System.Windows.Forms.CheckBox();
            this.buttonMakeBarcode = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox_CheckBarcode = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelProgressPercentage = new System.Windows.Forms.Label();
            this.progressBarForMakingBarcode = new System.Windows.Forms.ProgressBar();
            this.numericUpDown_OutputHeightPt = new System.Windows.Forms.NumericUpDown();
            this.label_OutputHeightPt = new System.Windows.Forms.Label();
            this.numericUpDown_OutWidthChar = new System.Windows.Forms.NumericUpDown();
            this.label_OutWidthChar = new System.Windows.Forms.Label();
            this.checkBoxInputValidation = new System.Windows.Forms.CheckBox();
            this.comboBoxFormat = new System.Windows.Forms.ComboBox();
            this.checkBoxShowText_PureBarcode = new System.Windows.Forms.CheckBox();
            this.labelFomat = new System.Windows.Forms.Label();
            this.numericUpDownHeight = new System.Windows.Forms.NumericUpDown();
            this.labelHeight = new System.Windows.Forms.Label();
            this.numericUpDownWidth = new System.Windows.Forms.NumericUpDown();
            this.labelWidth = new System.Windows.Forms.Label();
            this.groupBox_Setting = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButton_CD_Exist = new System.Windows.Forms.RadioButton();
            this.radioButton_CD_NoExist = new System.Windows.Forms.RadioButton();
            this.checkBox_CheckCheckDigit = new System.Windows.Forms.CheckBox();
            this.textBox_EncodingQRCode = new System.Windows.Forms.TextBox();
            this.label_EncodingQRCode = new System.Windows.Forms.Label();
            this.label_CheckDigit = new System.Windows.Forms.Label();
            this.comboBox_CheckDigit = new System.Windows.Forms.ComboBox();
            this.label_QRcodeCorrectionLevel = new System.Windows.Forms.Label();
            this.comboBox_QRcodeCorrectionLevel = new System.Windows.Forms.ComboBox();
            this.numericUpDownMargin = new System.Windows.Forms.NumericUpDown();
            this.labelMargin = new System.Windows.Forms.Label();
            this.groupBox_OutputSetting = new System.Windows.Forms.GroupBox();
            this.checkBox_OutputOnCell = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel_OutputExcel = new System.Windows.Forms.TableLayoutPanel();
            this.numericUpDown_MarginH = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_MarginW = new System.Windows.Forms.NumericUpDown();
            this.label_MarginWidthChar = new System.Windows.Forms.Label();
            this.label_MarginHeightPt = new System.Windows.Forms.Label();
            this.radioButtonAuto_Show = new System.Windows.Forms.RadioButton();
            this.radioButtonManual_Show = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CellNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CellColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CellRow)).BeginInit();
            this.tableLayoutPanel_AutoInput.SuspendLayout();
            this.groupBox_InputValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox_CheckBarcode.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_OutputHeightPt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_OutWidthChar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWidth)).BeginInit();
            this.groupBox_Setting.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMargin)).BeginInit();
            this.groupBox_OutputSetting.SuspendLayout();
            this.tableLayoutPanel_OutputExcel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MarginH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MarginW)).BeginInit();
            this.SuspendLayout();
            // 
            // radioButtonAuto
            // 
            resources.ApplyResources(this.radioButtonAuto, "radioButtonAuto");
            this.radioButtonAuto.Name = "radioButtonAuto";
            this.radioButtonAuto.UseVisualStyleBackColor = true;
            this.radioButtonAuto.CheckedChanged += new System.EventHandler(this.radioButtonAuto_CheckedChanged);
            // 
            // radioButtonManual
            // 
            resources.ApplyResources(this.radioButtonManual, "radioButtonManual");
            this.radioButtonManual.Checked = true;
            this.radioButtonManual.Name = "radioButtonManual";
            this.radioButtonManual.TabStop = true;
            this.radioButtonManual.UseVisualStyleBackColor = true;
            // 
            // labelNumOfCells
            // 
            resources.ApplyResources(this.labelNumOfCells, "labelNumOfCells");
            this.labelNumOfCells.Name = "labelNumOfCells";
            // 
            // textBox_CellColumn
            // 
            resources.ApplyResources(this.textBox_CellColumn, "textBox_CellColumn");
            this.textBox_CellColumn.Name = "textBox_CellColumn";
            // 
            // numericUpDown_CellNum
            // 
            resources.ApplyResources(this.numericUpDown_CellNum, "numericUpDown_CellNum");
            this.numericUpDown_CellNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_CellNum.Name = "numericUpDown_CellNum";
            this.numericUpDown_CellNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelColumn
            // 
            resources.ApplyResources(this.labelColumn, "labelColumn");
            this.labelColumn.Name = "labelColumn";
            // 
            // numericUpDown_CellColumn
            // 
            resources.ApplyResources(this.numericUpDown_CellColumn, "numericUpDown_CellColumn");
            this.numericUpDown_CellColumn.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown_CellColumn.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_CellColumn.Name = "numericUpDown_CellColumn";
            this.numericUpDown_CellColumn.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_CellColumn.ValueChanged += new System.EventHandler(this.numericUpDown_CellColumn_ValueChanged);
            // 
            // numericUpDown_CellRow
            // 
            resources.ApplyResources(this.numericUpDown_CellRow, "numericUpDown_CellRow");
            this.numericUpDown_CellRow.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown_CellRow.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_CellRow.Name = "numericUpDown_CellRow";
            this.numericUpDown_CellRow.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_CellRow.ValueChanged += new System.EventHandler(this.numericUpDown_CellRow_ValueChanged);
            // 
            // labelRow
            // 
            resources.ApplyResources(this.labelRow, "labelRow");
            this.labelRow.Name = "labelRow";
            // 
            // tableLayoutPanel_AutoInput
            // 
            resources.ApplyResources(this.tableLayoutPanel_AutoInput, "tableLayoutPanel_AutoInput");
            this.tableLayoutPanel_AutoInput.Controls.Add(this.labelNumOfCells, 0, 2);
            this.tableLayoutPanel_AutoInput.Controls.Add(this.textBox_CellColumn, 1, 1);
            this.tableLayoutPanel_AutoInput.Controls.Add(this.numericUpDown_CellNum, 1, 2);
            this.tableLayoutPanel_AutoInput.Controls.Add(this.labelColumn, 0, 1);
            this.tableLayoutPanel_AutoInput.Controls.Add(this.numericUpDown_CellRow, 1, 0);
            this.tableLayoutPanel_AutoInput.Controls.Add(this.numericUpDown_CellColumn, 2, 1);
            this.tableLayoutPanel_AutoInput.Controls.Add(this.labelRow, 0, 0);
            this.tableLayoutPanel_AutoInput.Name = "tableLayoutPanel_AutoInput";
            // 
            // groupBox_InputValue
            // 
            resources.ApplyResources(this.groupBox_InputValue, "groupBox_InputValue");
            this.groupBox_InputValue.Controls.Add(this.textBox_InputHint);
            this.groupBox_InputValue.Controls.Add(this.tableLayoutPanel_AutoInput);
            this.groupBox_InputValue.Controls.Add(this.radioButtonAuto);
            this.groupBox_InputValue.Controls.Add(this.radioButtonManual);
            this.groupBox_InputValue.Controls.Add(this.textBox_InputManual);
            this.groupBox_InputValue.Name = "groupBox_InputValue";
            this.groupBox_InputValue.TabStop = false;
            // 
            // textBox_InputHint
            // 
            resources.ApplyResources(this.textBox_InputHint, "textBox_InputHint");
            this.textBox_InputHint.Name = "textBox_InputHint";
            this.textBox_InputHint.ReadOnly = true;
            // 
            // textBox_InputManual
            // 
            resources.ApplyResources(this.textBox_InputManual, "textBox_InputManual");
            this.textBox_InputManual.Name = "textBox_InputManual";
            this.textBox_InputManual.TextChanged += new System.EventHandler(this.textBox_InputManual_TextChanged);
            // 
            // checkBoxClipboard
            // 
            resources.ApplyResources(this.checkBoxClipboard, "checkBoxClipboard");
            this.checkBoxClipboard.Name = "checkBoxClipboard";
            this.checkBoxClipboard.UseVisualStyleBackColor = true;
            // 
            // buttonMakeBarcode
            // 
            resources.ApplyResources(this.buttonMakeBarcode, "buttonMakeBarcode");
            this.buttonMakeBarcode.Name = "buttonMakeBarcode";
            this.buttonMakeBarcode.UseVisualStyleBackColor = true;
            this.buttonMakeBarcode.Click += new System.EventHandler(this.buttonMakeBarcode_Click);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // groupBox_CheckBarcode
            // 
            resources.ApplyResources(this.groupBox_CheckBarcode, "groupBox_CheckBarcode");
            this.groupBox_CheckBarcode.Controls.Add(this.tableLayoutPanel1);
            this.groupBox_CheckBarcode.Controls.Add(this.buttonMakeBarcode);
            this.groupBox_CheckBarcode.Controls.Add(this.pictureBox1);
            this.groupBox_CheckBarcode.Name = "groupBox_CheckBarcode";
            this.groupBox_CheckBarcode.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.labelProgressPercentage, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.progressBarForMakingBarcode, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // labelProgressPercentage
            // 
            resources.ApplyResources(this.labelProgressPercentage, "labelProgressPercentage");
            this.labelProgressPercentage.Name = "labelProgressPercentage";
            // 
            // progressBarForMakingBarcode
            // 
            resources.ApplyResources(this.progressBarForMakingBarcode, "progressBarForMakingBarcode");
            this.progressBarForMakingBarcode.Name = "progressBarForMakingBarcode";
            // 
            // numericUpDown_OutputHeightPt
            // 
            resources.ApplyResources(this.numericUpDown_OutputHeightPt, "numericUpDown_OutputHeightPt");
            this.numericUpDown_OutputHeightPt.DecimalPlaces = 2;
            this.numericUpDown_OutputHeightPt.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_OutputHeightPt.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numericUpDown_OutputHeightPt.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_OutputHeightPt.Name = "numericUpDown_OutputHeightPt";
            this.numericUpDown_OutputHeightPt.Value = new decimal(new int[] {
            825,
            0,
            0,
            65536});
            // 
            // label_OutputHeightPt
            // 
            resources.ApplyResources(this.label_OutputHeightPt, "label_OutputHeightPt");
            this.label_OutputHeightPt.Name = "label_OutputHeightPt";
            // 
            // numericUpDown_OutWidthChar
            // 
            resources.ApplyResources(this.numericUpDown_OutWidthChar, "numericUpDown_OutWidthChar");
            this.numericUpDown_OutWidthChar.DecimalPlaces = 2;
            this.numericUpDown_OutWidthChar.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_OutWidthChar.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numericUpDown_OutWidthChar.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_OutWidthChar.Name = "numericUpDown_OutWidthChar";
            this.numericUpDown_OutWidthChar.Value = new decimal(new int[] {
            18,
            0,
            0,
            0});
            // 
            // label_OutWidthChar
            // 
            resources.ApplyResources(this.label_OutWidthChar, "label_OutWidthChar");
            this.label_OutWidthChar.Name = "label_OutWidthChar";
            // 
            // checkBoxInputValidation
            // 
            resources.ApplyResources(this.checkBoxInputValidation, "checkBoxInputValidation");
            this.checkBoxInputValidation.Name = "checkBoxInputValidation";
            this.checkBoxInputValidation.UseVisualStyleBackColor = true;
            // 
            // comboBoxFormat
            // 
            resources.ApplyResources(this.comboBoxFormat, "comboBoxFormat");
            this.comboBoxFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFormat.FormattingEnabled = true;
            this.comboBoxFormat.Items.AddRange(new object[] {
            resources.GetString("comboBoxFormat.Items"),
            resources.GetString("comboBoxFormat.Items1"),
            resources.GetString("comboBoxFormat.Items2")});
            this.comboBoxFormat.Name = "comboBoxFormat";
            this.comboBoxFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxFormat_SelectedIndexChanged);
            // 
            // checkBoxShowText_PureBarcode
            // 
            resources.ApplyResources(this.checkBoxShowText_PureBarcode, "checkBoxShowText_PureBarcode");
            this.checkBoxShowText_PureBarcode.Name = "checkBoxShowText_PureBarcode";
            this.checkBoxShowText_PureBarcode.UseVisualStyleBackColor = true;
            // 
            // labelFomat
            // 
            resources.ApplyResources(this.labelFomat, "labelFomat");
            this.labelFomat.Name = "labelFomat";
            // 
            // numericUpDownHeight
            // 
            resources.ApplyResources(this.numericUpDownHeight, "numericUpDownHeight");
            this.numericUpDownHeight.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numericUpDownHeight.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownHeight.Name = "numericUpDownHeight";
            this.numericUpDownHeight.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // labelHeight
            // 
            resources.ApplyResources(this.labelHeight, "labelHeight");
            this.labelHeight.Name = "labelHeight";
            // 
            // numericUpDownWidth
            // 
            resources.ApplyResources(this.numericUpDownWidth, "numericUpDownWidth");
            this.numericUpDownWidth.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numericUpDownWidth.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownWidth.Name = "numericUpDownWidth";
            this.numericUpDownWidth.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // labelWidth
            // 
            resources.ApplyResources(this.labelWidth, "labelWidth");
            this.labelWidth.Name = "labelWidth";
            // 
            // groupBox_Setting
            // 
            resources.ApplyResources(this.groupBox_Setting, "groupBox_Setting");
            this.groupBox_Setting.Controls.Add(this.tableLayoutPanel2);
            this.groupBox_Setting.Controls.Add(this.textBox_EncodingQRCode);
            this.groupBox_Setting.Controls.Add(this.label_EncodingQRCode);
            this.groupBox_Setting.Controls.Add(this.label_CheckDigit);
            this.groupBox_Setting.Controls.Add(this.comboBox_CheckDigit);
            this.groupBox_Setting.Controls.Add(this.label_QRcodeCorrectionLevel);
            this.groupBox_Setting.Controls.Add(this.comboBox_QRcodeCorrectionLevel);
            this.groupBox_Setting.Controls.Add(this.checkBoxInputValidation);
            this.groupBox_Setting.Controls.Add(this.comboBoxFormat);
            this.groupBox_Setting.Controls.Add(this.labelFomat);
            this.groupBox_Setting.Name = "groupBox_Setting";
            this.groupBox_Setting.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.radioButton_CD_Exist, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.radioButton_CD_NoExist, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.checkBox_CheckCheckDigit, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // radioButton_CD_Exist
            // 
            resources.ApplyResources(this.radioButton_CD_Exist, "radioButton_CD_Exist");
            this.radioButton_CD_Exist.Name = "radioButton_CD_Exist";
            this.radioButton_CD_Exist.TabStop = true;
            this.radioButton_CD_Exist.UseVisualStyleBackColor = true;
            // 
            // radioButton_CD_NoExist
            // 
            resources.ApplyResources(this.radioButton_CD_NoExist, "radioButton_CD_NoExist");
            this.radioButton_CD_NoExist.Name = "radioButton_CD_NoExist";
            this.radioButton_CD_NoExist.TabStop = true;
            this.radioButton_CD_NoExist.UseVisualStyleBackColor = true;
            // 
            // checkBox_CheckCheckDigit
            // 
            resources.ApplyResources(this.checkBox_CheckCheckDigit, "checkBox_CheckCheckDigit");
            this.checkBox_CheckCheckDigit.Name = "checkBox_CheckCheckDigit";
            this.checkBox_CheckCheckDigit.UseVisualStyleBackColor = true;
            // 
            // textBox_EncodingQRCode
            // 
            resources.ApplyResources(this.textBox_EncodingQRCode, "textBox_EncodingQRCode");
            this.textBox_EncodingQRCode.Name = "textBox_EncodingQRCode";
            // 
            // label_EncodingQRCode
            // 
            resources.ApplyResources(this.label_EncodingQRCode, "label_EncodingQRCode");
            this.label_EncodingQRCode.Name = "label_EncodingQRCode";
            // 
            // label_CheckDigit
            // 
            resources.ApplyResources(this.label_CheckDigit, "label_CheckDigit");
            this.label_CheckDigit.Name = "label_CheckDigit";
            // 
            // comboBox_CheckDigit
            // 
            resources.ApplyResources(this.comboBox_CheckDigit, "comboBox_CheckDigit");
            this.comboBox_CheckDigit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CheckDigit.FormattingEnabled = true;
            this.comboBox_CheckDigit.Name = "comboBox_CheckDigit";
            // 
            // label_QRcodeCorrectionLevel
            // 
            resources.ApplyResources(this.label_QRcodeCorrectionLevel, "label_QRcodeCorrectionLevel");
            this.label_QRcodeCorrectionLevel.Name = "label_QRcodeCorrectionLevel";
            // 
            // comboBox_QRcodeCorrectionLevel
            // 
            resources.ApplyResources(this.comboBox_QRcodeCorrectionLevel, "comboBox_QRcodeCorrectionLevel");
            this.comboBox_QRcodeCorrectionLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_QRcodeCorrectionLevel.FormattingEnabled = true;
            this.comboBox_QRcodeCorrectionLevel.Items.AddRange(new object[] {
            resources.GetString("comboBox_QRcodeCorrectionLevel.Items"),
            resources.GetString("comboBox_QRcodeCorrectionLevel.Items1"),
            resources.GetString("comboBox_QRcodeCorrectionLevel.Items2"),
            resources.GetString("comboBox_QRcodeCorrectionLevel.Items3")});
            this.comboBox_QRcodeCorrectionLevel.Name = "comboBox_QRcodeCorrectionLevel";
            this.comboBox_QRcodeCorrectionLevel.SelectedIndexChanged += new System.EventHandler(this.comboBox_QRcodeCorrectionLevel_SelectedIndexChanged);
            // 
            // numericUpDownMargin
            // 
            resources.ApplyResources(this.numericUpDownMargin, "numericUpDownMargin");
            this.numericUpDownMargin.Name = "numericUpDownMargin";
            // 
            // labelMargin
            // 
            resources.ApplyResources(this.labelMargin, "labelMargin");
            this.labelMargin.Name = "labelMargin";
            // 
            // groupBox_OutputSetting
            // 
            resources.ApplyResources(this.groupBox_OutputSetting, "groupBox_OutputSetting");
            this.groupBox_OutputSetting.Controls.Add(this.checkBox_OutputOnCell);
            this.groupBox_OutputSetting.Controls.Add(this.tableLayoutPanel_OutputExcel);
            this.groupBox_OutputSetting.Controls.Add(this.radioButtonAuto_Show);
            this.groupBox_OutputSetting.Controls.Add(this.radioButtonManual_Show);
            this.groupBox_OutputSetting.Controls.Add(this.checkBoxClipboard);
            this.groupBox_OutputSetting.Controls.Add(this.numericUpDownMargin);
            this.groupBox_OutputSetting.Controls.Add(this.labelWidth);
            this.groupBox_OutputSetting.Controls.Add(this.numericUpDownWidth);
            this.groupBox_OutputSetting.Controls.Add(this.labelHeight);
            this.groupBox_OutputSetting.Controls.Add(this.numericUpDownHeight);
            this.groupBox_OutputSetting.Controls.Add(this.labelMargin);
            this.groupBox_OutputSetting.Controls.Add(this.checkBoxShowText_PureBarcode);
            this.groupBox_OutputSetting.Name = "groupBox_OutputSetting";
            this.groupBox_OutputSetting.TabStop = false;
            // 
            // checkBox_OutputOnCell
            // 
            resources.ApplyResources(this.checkBox_OutputOnCell, "checkBox_OutputOnCell");
            this.checkBox_OutputOnCell.Name = "checkBox_OutputOnCell";
            this.checkBox_OutputOnCell.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel_OutputExcel
            // 
            resources.ApplyResources(this.tableLayoutPanel_OutputExcel, "tableLayoutPanel_OutputExcel");
            this.tableLayoutPanel_OutputExcel.Controls.Add(this.numericUpDown_MarginH, 3, 1);
            this.tableLayoutPanel_OutputExcel.Controls.Add(this.numericUpDown_MarginW, 1, 1);
            this.tableLayoutPanel_OutputExcel.Controls.Add(this.label_OutWidthChar, 0, 0);
            this.tableLayoutPanel_OutputExcel.Controls.Add(this.numericUpDown_OutWidthChar, 1, 0);
            this.tableLayoutPanel_OutputExcel.Controls.Add(this.label_OutputHeightPt, 2, 0);
            this.tableLayoutPanel_OutputExcel.Controls.Add(this.numericUpDown_OutputHeightPt, 3, 0);
            this.tableLayoutPanel_OutputExcel.Controls.Add(this.label_MarginWidthChar, 0, 1);
            this.tableLayoutPanel_OutputExcel.Controls.Add(this.label_MarginHeightPt, 2, 1);
            this.tableLayoutPanel_OutputExcel.Name = "tableLayoutPanel_OutputExcel";
            // 
            // numericUpDown_MarginH
            // 
            resources.ApplyResources(this.numericUpDown_MarginH, "numericUpDown_MarginH");
            this.numericUpDown_MarginH.DecimalPlaces = 2;
            this.numericUpDown_MarginH.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_MarginH.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numericUpDown_MarginH.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.numericUpDown_MarginH.Name = "numericUpDown_MarginH";
            this.numericUpDown_MarginH.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // numericUpDown_MarginW
            // 
            resources.ApplyResources(this.numericUpDown_MarginW, "numericUpDown_MarginW");
            this.numericUpDown_MarginW.DecimalPlaces = 2;
            this.numericUpDown_MarginW.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_MarginW.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numericUpDown_MarginW.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDown_MarginW.Name = "numericUpDown_MarginW";
            this.numericUpDown_MarginW.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            // 
            // label_MarginWidthChar
            // 
            resources.ApplyResources(this.label_MarginWidthChar, "label_MarginWidthChar");
            this.label_MarginWidthChar.Name = "label_MarginWidthChar";
            // 
            // label_MarginHeightPt
            // 
            resources.ApplyResources(this.label_MarginHeightPt, "label_MarginHeightPt");
            this.label_MarginHeightPt.Name = "label_MarginHeightPt";
            // 
            // radioButtonAuto_Show
            // 
            resources.ApplyResources(this.radioButtonAuto_Show, "radioButtonAuto_Show");
            this.radioButtonAuto_Show.Name = "radioButtonAuto_Show";
            this.radioButtonAuto_Show.UseVisualStyleBackColor = true;
            // 
            // radioButtonManual_Show
            // 
            resources.ApplyResources(this.radioButtonManual_Show, "radioButtonManual_Show");
            this.radioButtonManual_Show.Checked = true;
            this.radioButtonManual_Show.Name = "radioButtonManual_Show";
            this.radioButtonManual_Show.TabStop = true;
            this.radioButtonManual_Show.UseVisualStyleBackColor = true;
            // 
            // UserControl_Barcode
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_OutputSetting);
            this.Controls.Add(this.groupBox_InputValue);
            this.Controls.Add(this.groupBox_CheckBarcode);
            this.Controls.Add(this.groupBox_Setting);
            this.DoubleBuffered = true;
            this.Name = "UserControl_Barcode";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CellNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CellColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CellRow)).EndInit();
            this.tableLayoutPanel_AutoInput.ResumeLayout(false);
            this.tableLayoutPanel_AutoInput.PerformLayout();
            this.groupBox_InputValue.ResumeLayout(false);
            this.groupBox_InputValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox_CheckBarcode.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_OutputHeightPt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_OutWidthChar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWidth)).EndInit();
            this.groupBox_Setting.ResumeLayout(false);
            this.groupBox_Setting.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMargin)).EndInit();
            this.groupBox_OutputSetting.ResumeLayout(false);
            this.groupBox_OutputSetting.PerformLayout();
            this.tableLayoutPanel_OutputExcel.ResumeLayout(false);
            this.tableLayoutPanel_OutputExcel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MarginH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MarginW)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
