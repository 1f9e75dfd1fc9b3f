/*
 * Holds process-wide static references to the add-in object and the Word application factory, each
 * of which can be assigned only once. It also builds the ribbon collection on first use from that
 * factory, so Factory must be set before Ribbons is first read.
 */
using Microsoft.Office.Tools.Word;
using System;
using Word = Microsoft.Office.Interop.Word;

namespace TelreVex
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
    internal sealed class Globals
    {
        private Globals()
        {
        }

        internal static ThisAddIn ThisAddIn
        {
            get
            {
                return Globals._ThisAddIn;
            }

            // Write-once: the first assignment sticks and any later one throws
            // NotSupportedException, even if it passes the same value again.
            set
            {
                if ((Globals._ThisAddIn == null))
                {
                    Globals._ThisAddIn = value;
                }
                else
                {
                    throw new System.NotSupportedException();
                }
            }
        }

        internal static Microsoft.Office.Tools.Word.ApplicationFactory Factory
        {
            get
            {
                return Globals._factory;
            }

            set
            {
                if ((Globals._factory == null))
                {
                    Globals._factory = value;
                }
                else
                {
                    throw new System.NotSupportedException();
                }
            }
        }

        internal static ThisRibbonCollection Ribbons
        {
            get
            {
                // Created lazily on first read and cached afterwards; if Factory is still null at
                // this point, the cast and the GetRibbonFactory call throw.
                if ((Globals._ThisRibbonCollection == null))
                {
                    Globals._ThisRibbonCollection = new ThisRibbonCollection(((Microsoft.Office.Tools.Factory)(Globals._factory)).GetRibbonFactory());
                }
                return Globals._ThisRibbonCollection;
            }
        }

        private static ThisAddIn _ThisAddIn;

        private static Microsoft.Office.Tools.Word.ApplicationFactory _factory;

        private static ThisRibbonCollection _ThisRibbonCollection;
    }
}
