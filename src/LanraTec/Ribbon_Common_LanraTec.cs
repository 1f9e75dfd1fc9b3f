/*
 * COM-visible Office ribbon extension shared by the Excel, Word, PowerPoint and Outlook add-ins.
 * Office calls GetCustomUI to fetch the ribbon XML from an embedded resource, then calls
 * Ribbon_Load and the callbacks named in that XML. Those callbacks toggle the task pane, open the
 * app's Temporary folder, show the about box and supply icons. SetData must be called with the
 * pane and app name before the pane and folder buttons do anything useful, because both rely on
 * those fields.
 */
using System;
using System.IO;
using System.Reflection; // Assembly.GetExecutingAssembly().GetManifestResourceNames(), GetManifestResourceStream()
using System.Diagnostics; // Process

using System.Runtime.InteropServices;
using Microsoft.Office.Core; // RibbonControl 등
using Microsoft.Office.Tools; // CustomTaskPane

using System.Drawing; // Bitmap

namespace LanraTec
{
    [ComVisible(true)]
    public class Ribbon_Common_LanraTec : IRibbonExtensibility
    {
        private IRibbonUI ribbon;
        private CustomTaskPane _myPane;

        private Bitmap _iconMaking;
        private Bitmap _iconFolder;

        private String _appName = String.Empty;
        private Boolean _isVisibleFolder = false;

        public Ribbon_Common_LanraTec(Bitmap making, Bitmap folder)
        {
            _iconMaking = making;
            _iconFolder = folder;
        }
        public void SetData(CustomTaskPane myPane, String appName)
        {
            _myPane = myPane;
            _appName = appName;

            if (appName.Contains("Excel") == true)
            {
                _isVisibleFolder = true;
            }
            else
            {
                _isVisibleFolder = true;
            }
        }
        #region IRibbonExtensibility 멤버        
        /// <summary>
        /// Chooses the embedded ribbon XML by substring of the ribbon ID. Among Outlook ribbons
        /// only "Microsoft.Outlook.Explorer" gets XML; every other ID falls through to null, which
        /// leaves that ribbon without custom UI.
        /// </summary>
        public String GetCustomUI(String ribbonID)
        {
            if (ribbonID.Contains("Excel"))
                return GetResourceText("LanraTec_Excel_AddIn.Ribbon_Common_LanraTec.xml");

            else if (ribbonID.Contains("Word"))
                return GetResourceText("TelreVex.Ribbon_Common_LanraTec.xml");

            else if (ribbonID.Contains("PowerPoint"))
                return GetResourceText("LanraTec_PowerPoint_AddIn.Ribbon_Common_LanraTec.xml");

            else if (ribbonID.Contains("Outlook"))
                if (ribbonID == "Microsoft.Outlook.Explorer")
                    return GetResourceText("LanraTec_Outlook_AddIn.Ribbon_Common_LanraTec.xml");
            
            return null;
        }

        #endregion
        #region 리본 콜백 멤버

        public void Ribbon_Load(IRibbonUI ribbonUI)
        {
            this.ribbon = ribbonUI;
        }
        /// <summary>
        /// Returns the icon for the control ID; any ID other than the two listed gets null.
        /// </summary>
        public Bitmap GetImage(IRibbonControl control)
        {
            switch(control.Id)
            {
                case "buttonMakeBarcode":
                   return _iconMaking;

                case "buttonFolder":
                    return _iconFolder;

                default:
                    return null;
            }
        }
        /// <summary>
        /// Toggles the task pane's visibility, and does nothing until SetData has supplied a pane.
        /// </summary>
        public void buttonMakeCodeClicked(IRibbonControl control)
        {
            if (_myPane == null)
            {                
                return;
            }

            if (_myPane.Visible == false)
            {
                _myPane.Visible = true;
            }
            else
            {
                _myPane.Visible = false;
            }
        }
        /// <summary>
        /// Creates the app folders if needed, then passes the Temporary folder path to
        /// Process.Start, which opens it in the shell's file browser. Nothing opens when folder
        /// creation fails.
        /// </summary>
        public void ClickButtonFolderOpen(IRibbonControl control)
        {
            if (CommonUtils.CheckAndMakeTmpFolderPath(_appName) == true)
            {
                Process.Start(CommonUtils.GetTemporaryFolderPath(_appName));
            }
        }
        public void ClickInformationButton(IRibbonControl control)
        {
            AboutBox_LanraTec about = new AboutBox_LanraTec();
            about.Show();
        }
        public Boolean GetVisibleButtonFolder(IRibbonControl control)
        {
            return _isVisibleFolder;
        }
        #endregion
        #region 도우미
        /// <summary>
        /// Finds the manifest resource whose name equals resourceName, ignoring case, and returns
        /// its whole text. Returns null when no name matches.
        /// </summary>
        private static String GetResourceText(String resourceName)
        {
            var asm = Assembly.GetExecutingAssembly();
            var resourceNames = asm.GetManifestResourceNames();
            for (int i = 0; i < resourceNames.Length; ++i)
            {
                if( String.Compare(resourceName, resourceNames[i], StringComparison.OrdinalIgnoreCase) == 0)
                {
                    using (StreamReader resourceReader = new StreamReader(asm.GetManifestResourceStream(resourceNames[i])))
                    {
                        if (resourceReader != null)
                        {
                            return resourceReader.ReadToEnd();
                        }
                    }
                }
            }

            return null;
        }
        #endregion
    }
}
