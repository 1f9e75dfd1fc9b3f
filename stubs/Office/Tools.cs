// Stand-in for the VSTO runtime (Microsoft.Office.Tools, .Tools.Word, .Tools.Ribbon): the add-in
// base that Office loads, its task panes and the factories that generated add-in code receives.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.Office.Tools
{
    /// <summary>
    /// Base of an add-in's ThisAddIn. The host asks it for the ribbon, then raises Startup.
    /// </summary>
    public abstract class AddInBase
    {
        private readonly CustomTaskPaneCollection _customTaskPanes = new CustomTaskPaneCollection();

        public CustomTaskPaneCollection CustomTaskPanes
        {
            get { return _customTaskPanes; }
        }

        public event EventHandler Startup;

        protected virtual IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            return null;
        }

        /// <summary>Called by the host when it loads the add-in, before Startup.</summary>
        public IRibbonExtensibility RequestRibbon()
        {
            return CreateRibbonExtensibilityObject();
        }

        /// <summary>Called by the host once the add-in is loaded.</summary>
        public void RaiseStartup()
        {
            if (Startup != null)
            {
                Startup(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>A control docked in the host's window while Visible is true.</summary>
    public class CustomTaskPane
    {
        private bool _visible;

        internal CustomTaskPane(UserControl control)
        {
            Control = control;
        }

        public UserControl Control { get; private set; }

        public event EventHandler VisibleChanged;

        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible == value)
                {
                    return;
                }
                _visible = value;
                if (VisibleChanged != null)
                {
                    VisibleChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    public class CustomTaskPaneCollection : List<CustomTaskPane>
    {
        /// <summary>A new pane starts hidden, as in Office.</summary>
        public CustomTaskPane Add(UserControl control, string title)
        {
            CustomTaskPane pane = new CustomTaskPane(control);
            Add(pane);
            return pane;
        }
    }

    public class Factory
    {
        private readonly RibbonFactory _ribbonFactory = new RibbonFactory();

        public RibbonFactory GetRibbonFactory()
        {
            return _ribbonFactory;
        }
    }
}

namespace Microsoft.Office.Tools.Word
{
    /// <summary>The factory that the host hands to a Word add-in.</summary>
    public class ApplicationFactory : Factory
    {
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public class RibbonFactory
    {
    }

    /// <summary>Base of an add-in's collection of designer ribbons.</summary>
    public abstract class RibbonCollectionBase
    {
        protected RibbonCollectionBase(RibbonFactory factory)
        {
            Factory = factory;
        }

        public RibbonFactory Factory { get; private set; }
    }
}
