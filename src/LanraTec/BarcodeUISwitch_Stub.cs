/*
 * A switcher that does no work with any host application: both checks return false and generation
 * finishes at once. Its setup methods only change control state, leaving the picture box and
 * button shown and enabled. They hide and disable the progress bar, the label and the auto-mode
 * inputs.
 */
using System;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace LanraTec
{
    public class BarcodeUISwitch_Stub : BarcodeUISwitcherBase
    {
        public BarcodeUISwitch_Stub(string appName, object appHandle) : base(appName, appHandle) {
            _appName = appName;
            _appHandle = appHandle;
        }

        public override void CellColumn_ValueChanged() { return; }
        public override void CellRow_ValueChanged() { return; }
        /// <summary>
        /// Always returns false, whatever controls have been passed in.
        /// </summary>
        public override bool CheckUI_MakeBarCode() {
            return false;
        }
        public override bool CheckUI_SwitchToAuto() {
            return false;
        }
        /// <summary>
        /// The task completes without reading either setting.
        /// </summary>
        public async override Task MakeBarCodeSEQ(Settings curSetting, ExcelCellSetting excelSetting) {
            await Task.Run(() => {
                return;
            });
        }
        public override void SetMakeBarcodeSEQ_UI(PictureBox pictureBox, ProgressBar progressBar, Label label, Button button) {
            pictureBox.Enabled = true;
            pictureBox.Visible = true;

            progressBar.Enabled = false;
            progressBar.Visible = false;

            label.Enabled = false;
            label.Visible = false;

            button.Enabled = true;
            button.Visible = true;
        }

        public override void SetSwitchToAuto_UI(NumericUpDown cellColumn, NumericUpDown cellRow, TextBox textBox) {
            cellColumn.Enabled = false;
            cellColumn.Visible = false;

            cellRow.Enabled = false;
            cellRow.Visible = false;

            textBox.Visible = false;
            textBox.Enabled = false;
        }
        public override void SwitchToAuto(bool auto) {
            return;
        }
    }
}
