/*
 * Starts the same barcode add-in inside Word, in the same order as the Excel one. The ribbon is
 * built first; then, on Startup, a task pane holding the barcode control is passed to that ribbon
 * with Word's name. Unlike the Excel add-in, the constructor also stores the host's factory and
 * the add-in itself in Globals before hooking Startup.
 */
using System;
using System.Drawing;
using LanraTec;
using Microsoft.Office.Tools;
using Word = Microsoft.Office.Interop.Word;

namespace TelreVex
{
    /// <summary>
    /// Word用アドインの起動処理
    /// </summary>
    public sealed partial class ThisAddIn : AddInBase
    {
        internal Word.Application Application;

        private Ribbon_Common_LanraTec _ribbon;

        public ThisAddIn(Microsoft.Office.Tools.Word.ApplicationFactory factory, Word.Application application)
        {
            Globals.Factory = factory;
            this.Application = application;
            Globals.ThisAddIn = this;
            this.InternalStartup();
        }

        private void ThisAddIn_Startup(object sender, System.EventArgs e)
        {
            // 作業ウィンドウはリボンのボタンで表示するまで隠しておく
            UserControl_Barcode userControl = new UserControl_Barcode(this.Application.Name, this.Application);
            CustomTaskPane pane = this.CustomTaskPanes.Add(userControl, "LanraTec");
            _ribbon.SetData(pane, this.Application.Name);
        }

        protected override Microsoft.Office.Core.IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            // アイコンの絵はないので、空白の画像を渡す
            _ribbon = new Ribbon_Common_LanraTec(new Bitmap(32, 32), new Bitmap(32, 32));
            return _ribbon;
        }

        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(ThisAddIn_Startup);
        }
    }

    internal sealed partial class ThisRibbonCollection : Microsoft.Office.Tools.Ribbon.RibbonCollectionBase
    {
        /// <summary>
        /// Only passes the ribbon factory to the base, which keeps it in Factory; the class adds
        /// nothing of its own.
        /// </summary>
        internal ThisRibbonCollection(Microsoft.Office.Tools.Ribbon.RibbonFactory factory) : base(factory)
        {
        }
    }
}
