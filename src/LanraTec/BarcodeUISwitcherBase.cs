/*
 * Abstract base that holds the app name, an opaque app handle and references to the Windows Forms
 * controls used by two UI flows. One flow makes a barcode with a picture box, progress bar,
 * percentage label and button. The other switches cell placement to automatic with column and row
 * NumericUpDowns plus a column TextBox. Callers hand controls in through the Set methods and test
 * each reference for null with the IsInitialized methods. The subclass implements the abstract
 * checks, setup and actions that use those controls, and ClearBarcodeUI drops the stored
 * references so they can be set again.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms; // Form

namespace LanraTec
{
    public abstract class BarcodeUISwitcherBase
    {
        public String _appName;
        /// <summary>
        /// Kept as Object and never read by the base class, so a subclass decides what it holds.
        /// </summary>
        public Object _appHandle;

        public PictureBox _pictureBoxForBardcodeShow;
        public ProgressBar _progressBarForMakingBarcode;
        public Label _labelProgressPercentage;
        public Button _buttonMakeBarcode;        

        public NumericUpDown _numericUpDown_CellColumn;
        public NumericUpDown _numericUpDown_CellRow;
        public TextBox _textBox_CellColumn;


        public BarcodeUISwitcherBase(String appName, Object appHandle)
        {
            _appName = appName;
            _appHandle = appHandle;
        }

        /// <summary>
        /// Sets the stored control references back to null. The make-barcode button reference is
        /// not reset here, so IsInitializedButtonMakeBarcode still reports whatever was last set.
        /// </summary>
        public void ClearBarcodeUI()
        {
            _pictureBoxForBardcodeShow = null;
            _progressBarForMakingBarcode = null;
            _labelProgressPercentage = null;

            _numericUpDown_CellColumn = null;
            _numericUpDown_CellRow = null;
            _textBox_CellColumn = null;
        }

        public void SetPictureBoxForBardcodeShow(PictureBox pictureBox)
        {
            _pictureBoxForBardcodeShow = pictureBox;
        }
        public void SetProgressBarForMakingBarcode(ProgressBar progressBar)
        {
            _progressBarForMakingBarcode = progressBar;
        }
        public void SetLabelProgressPercentage(Label label)
        {
            _labelProgressPercentage = label;
        }
        public void SetButtonMakeBarCode(Button button)
        {
            _buttonMakeBarcode = button;
        }
        /// <summary>
        /// Implemented by the subclass, which can use the Set and IsInitialized members above to
        /// receive the controls and test each one before using it.
        /// </summary>
        public abstract Boolean CheckUI_MakeBarCode();
        public abstract void SetMakeBarcodeSEQ_UI(PictureBox pictureBox, ProgressBar progressBar, Label label, Button button);

        public Boolean IsInitializedPictureBoxForBardcodeShow()
        {
            if(_pictureBoxForBardcodeShow != null)
            {
                return true;
            }
            return false;
        }
        public Boolean IsInitializedProgressBarForMakingBarcode()
        {
            if (_progressBarForMakingBarcode != null)
            {
                return true;
            }
            return false;
        }
        public Boolean IsInitializedLabelProgressPercentage()
        {
            if (_labelProgressPercentage != null)
            {
                return true;
            }
            return false;
        }
        public Boolean IsInitializedButtonMakeBarcode()
        {
            if (_buttonMakeBarcode != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Asynchronous barcode generation driven by a format Settings object and an
        /// ExcelCellSetting that carries cell position, output size, margins and the on-cell draw
        /// flag.
        /// </summary>
        public abstract Task MakeBarCodeSEQ(Settings curSetting, ExcelCellSetting excelSetting);

        public void SetNumericUpDown_CellColumn(NumericUpDown cellColumn)
        {
            _numericUpDown_CellColumn = cellColumn;
        }
        public void SetNumericUpDown_CellRow(NumericUpDown cellRow)
        {
            _numericUpDown_CellRow = cellRow;
        }
        public void SetTextBox_CellColumn(TextBox textBox)
        {
            _textBox_CellColumn = textBox;
        }

        public Boolean IsInitialized_NumericUpDown_CellColumn()
        {
            if (_numericUpDown_CellColumn != null)
            {
                return true;
            }
            return false;
        }
        public Boolean IsInitialized_NumericUpDown_CellRow()
        {
            if (_numericUpDown_CellRow != null)
            {
                return true;
            }
            return false;
        }

        public Boolean IsInitialized_TextBox_CellColumn()
        {
            if (_textBox_CellColumn != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The auto-switch flow is made of a subclass check, a setup that takes the two
        /// NumericUpDowns and the TextBox, the switch itself, and handlers for column and row value
        /// changes.
        /// </summary>
        public abstract Boolean CheckUI_SwitchToAuto();
        public abstract void SetSwitchToAuto_UI(NumericUpDown cellColumn, NumericUpDown cellRow, TextBox textBox);
        public abstract void SwitchToAuto(Boolean auto);
        public abstract void CellColumn_ValueChanged();
        public abstract void CellRow_ValueChanged();
    }
}
