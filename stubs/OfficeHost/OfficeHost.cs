// Stand-in for Word and Excel (`OfficeHost.exe Word|Excel`): loads that host's add-in as Office
// does, shows one button per ribbon <button> and the add-in's task pane, and for Excel the active
// sheet as an editable grid, printing each picture placed on it.
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Tools;
using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;

namespace OfficeHost
{
    public class HostWindow : Form
    {
        public readonly object Application;
        public readonly AddInBase AddIn;
        public readonly IRibbonExtensibility Ribbon;
        public readonly XDocument RibbonXml;
        public readonly FlowLayoutPanel RibbonBar = new FlowLayoutPanel();
        public readonly Panel PaneDock = new Panel();
        public readonly DataGridView Grid = new DataGridView();
        public readonly ListBox Pictures = new ListBox();

        private bool _syncingSelection;

        /// <summary>Loads the add-in: construct, ask for the ribbon, GetCustomUI, onLoad, then Startup.</summary>
        public HostWindow(string host)
        {
            string ribbonID;
            if (host == "Excel")
            {
                Excel.Application excel = new Excel.Application();
                Application = excel;
                AddIn = new LanraTec_Excel_AddIn.ThisAddIn(excel);
                ribbonID = "Microsoft.Excel.Workbook";
            }
            else
            {
                Word.Application word = new Word.Application();
                Application = word;
                AddIn = new TelreVex.ThisAddIn(new Microsoft.Office.Tools.Word.ApplicationFactory(), word);
                ribbonID = "Microsoft.Word.Document";
            }
            Ribbon = AddIn.RequestRibbon();
            RibbonXml = XDocument.Parse(Ribbon.GetCustomUI(ribbonID));
            CallRibbon((string)RibbonXml.Root.Attribute("onLoad"), new RibbonUI());
            AddIn.RaiseStartup();

            Text = "OfficeHost - " + host;
            ClientSize = new Size(1100, 950);
            if (host == "Excel")
            {
                ShowSheet((Excel.Worksheet)((Excel.Application)Application).ActiveSheet);
            }
            foreach (CustomTaskPane pane in AddIn.CustomTaskPanes)
            {
                ShowPane(pane);
            }
            RibbonBar.Dock = DockStyle.Top;
            RibbonBar.Height = 64;
            // Only button elements become controls here, while Office also draws the ribbon's
            // tabs, groups and every other control type, which this window leaves out.
            foreach (XElement button in RibbonXml.Descendants(RibbonXml.Root.Name.Namespace + "button"))
            {
                RibbonBar.Controls.Add(MakeRibbonButton(button));
            }
            Controls.Add(RibbonBar);
        }

        /// <summary>Calls a ribbon callback by its name in the ribbon XML.</summary>
        public object CallRibbon(string callback, params object[] args)
        {
            return Ribbon.GetType().GetMethod(callback).Invoke(Ribbon, args);
        }

        /// <summary>
        /// getImage and getVisible are read once, when the button is made; Office calls them again
        /// after an add-in invalidates the ribbon, which this stub's empty RibbonUI gives no way to
        /// ask for.
        /// </summary>
        private Button MakeRibbonButton(XElement element)
        {
            RibbonControl control = new RibbonControl((string)element.Attribute("id"));
            Button button = new Button();
            button.Name = control.Id;
            button.Text = (string)element.Attribute("label");
            button.Size = new Size(90, 58);
            button.TextImageRelation = TextImageRelation.ImageAboveText;
            if (element.Attribute("getImage") != null)
            {
                button.Image = (Image)CallRibbon((string)element.Attribute("getImage"), control);
            }
            if (element.Attribute("getVisible") != null)
            {
                button.Visible = (bool)CallRibbon((string)element.Attribute("getVisible"), control);
            }
            string onAction = (string)element.Attribute("onAction");
            button.Click += (sender, e) =>
            {
                // Office reports an error in an add-in's callback and goes on.
                try
                {
                    CallRibbon(onAction, control);
                }
                catch (TargetInvocationException error)
                {
                    Console.Error.WriteLine(onAction + ": " + error.InnerException.Message);
                }
            };
            return button;
        }

        /// <summary>Docks the pane at the right while its Visible is true.</summary>
        private void ShowPane(CustomTaskPane pane)
        {
            PaneDock.Dock = DockStyle.Right;
            PaneDock.Width = pane.Control.Width + SystemInformation.VerticalScrollBarWidth;
            PaneDock.AutoScroll = true;
            PaneDock.Visible = pane.Visible;
            PaneDock.Controls.Add(pane.Control);
            pane.VisibleChanged += (sender, e) => PaneDock.Visible = pane.Visible;
            Controls.Add(PaneDock);
        }

        /// <summary>
        /// Shows the sheet as a grid: typing sets a cell's Value (a number as Excel keeps it, a
        /// double), choosing a cell selects it, and a selection made by code moves the grid.
        /// </summary>
        private void ShowSheet(Excel.Worksheet sheet)
        {
            Grid.Dock = DockStyle.Fill;
            Grid.AllowUserToAddRows = false;
            // The grid shows 12 columns and 40 rows, far fewer than an Excel sheet has; a
            // selection beyond them leaves the grid where it is.
            Grid.ColumnCount = 12;
            Grid.RowCount = 40;
            for (int column = 0; column < Grid.ColumnCount; column++)
            {
                Grid.Columns[column].HeaderText = ((char)('A' + column)).ToString();
                Grid.Columns[column].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            for (int row = 0; row < Grid.RowCount; row++)
            {
                Grid.Rows[row].HeaderCell.Value = (row + 1).ToString();
            }
            Grid.RowHeadersWidth = 60;
            Grid.CellEndEdit += (sender, e) =>
            {
                string text = Convert.ToString(Grid[e.ColumnIndex, e.RowIndex].Value);
                double number;
                sheet.Cells[e.RowIndex + 1, e.ColumnIndex + 1].Value = double.TryParse(text, out number) ? (object)number : text;
            };
            Grid.CurrentCellChanged += (sender, e) =>
            {
                if (_syncingSelection || Grid.CurrentCell == null) return;
                _syncingSelection = true;
                sheet.Cells[Grid.CurrentCell.RowIndex + 1, Grid.CurrentCell.ColumnIndex + 1].Select();
                _syncingSelection = false;
            };
            sheet.SelectionChange += target =>
            {
                if (_syncingSelection || target.Row > Grid.RowCount || target.Column > Grid.ColumnCount) return;
                _syncingSelection = true;
                Grid.CurrentCell = Grid[target.Column - 1, target.Row - 1];
                _syncingSelection = false;
            };
            Controls.Add(Grid);

            Pictures.Dock = DockStyle.Bottom;
            Pictures.Height = 160;
            Controls.Add(Pictures);
            Timer timer = new Timer();
            timer.Interval = 200;
            // Placed pictures are listed as text, not drawn on the sheet as Excel draws them, and
            // they are picked up every 200 ms rather than at once.
            timer.Tick += (sender, e) => PrintPictures(sheet.Shapes);
            timer.Start();
        }

        /// <summary>Prints each picture once it is placed and scaled: file, left, top, width, height.</summary>
        private void PrintPictures(Excel.Shapes shapes)
        {
            lock (shapes)
            {
                for (int i = Pictures.Items.Count; i < shapes.Count && shapes[i].Width > 0 && shapes[i].Height > 0; i++)
                {
                    Excel.Shape shape = shapes[i];
                    string line = string.Format("{0} left={1} top={2} width={3} height={4}", shape.FileName, shape.Left, shape.Top, shape.Width, shape.Height);
                    Console.WriteLine(line);
                    Pictures.Items.Add(line);
                }
            }
        }

        private class RibbonControl : IRibbonControl
        {
            public RibbonControl(string id)
            {
                Id = id;
            }

            public string Id { get; private set; }
        }

        private class RibbonUI : IRibbonUI
        {
        }

        [STAThread]
        public static void Main(string[] args)
        {
            System.Windows.Forms.Application.Run(new HostWindow(args.Length > 0 ? args[0] : "Word"));
        }
    }
}
