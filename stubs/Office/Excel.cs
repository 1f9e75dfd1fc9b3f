// Stand-in for Excel's interop assembly (Microsoft.Office.Interop.Excel): one worksheet kept in
// memory, with its cell values, column widths, row heights, selection and pictures.
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public delegate void DocEvents_SelectionChangeEventHandler(Range Target);

    public enum XlPlacement
    {
        xlMoveAndSize = 1,
        xlMove = 2,
        xlFreeFloating = 3,
    }

    public class Application
    {
        private readonly Worksheet _activeSheet = new Worksheet();

        public string Name
        {
            get { return "Microsoft Excel"; }
        }

        public object ActiveSheet
        {
            get { return _activeSheet; }
        }
    }

    public class Worksheet
    {
        // Excel's standard column width (characters) and row height (points).
        public const double StandardWidth = 8.43;
        public const double StandardHeight = 15;

        internal readonly Dictionary<Tuple<int, int>, object> Values = new Dictionary<Tuple<int, int>, object>();
        internal readonly Dictionary<int, double> ColumnWidths = new Dictionary<int, double>();
        internal readonly Dictionary<int, double> RowHeights = new Dictionary<int, double>();
        private readonly Shapes _shapes = new Shapes();

        /// <summary>Raised when a range is selected, by the user or by Select().</summary>
        public event DocEvents_SelectionChangeEventHandler SelectionChange;

        /// <summary>Every cell of the sheet; [row, column] counts from 1.</summary>
        public Range Cells
        {
            get { return new Range(this, 1, 1); }
        }

        /// <summary>Range["B3"] is the cell at that address.</summary>
        public Range Range
        {
            get { return Cells; }
        }

        public Shapes Shapes
        {
            get { return _shapes; }
        }

        internal void OnSelectionChange(Range target)
        {
            if (SelectionChange != null)
            {
                SelectionChange(target);
            }
        }

        internal double WidthOf(int column)
        {
            double width;
            return ColumnWidths.TryGetValue(column, out width) ? width : StandardWidth;
        }

        internal double HeightOf(int row)
        {
            double height;
            return RowHeights.TryGetValue(row, out height) ? height : StandardHeight;
        }

        /// <summary>A width in characters as points: 7 pixels a character and 5 of padding, at 96 dpi.</summary>
        internal static double CharactersToPoints(double characters)
        {
            return (characters * 7 + 5) * 0.75;
        }
    }

    /// <summary>One cell, or the whole sheet from its top left cell.</summary>
    public class Range
    {
        private readonly Worksheet _sheet;

        internal Range(Worksheet sheet, int row, int column)
        {
            _sheet = sheet;
            Row = row;
            Column = column;
        }

        public int Row { get; private set; }

        public int Column { get; private set; }

        /// <summary>The cell at [row, column] counted from this range's top left cell.</summary>
        public Range this[int RowIndex, int ColumnIndex]
        {
            get { return new Range(_sheet, Row + RowIndex - 1, Column + ColumnIndex - 1); }
        }

        /// <summary>The cell at an A1-style address such as "B3".</summary>
        public Range this[string Cell1]
        {
            get
            {
                int column = 0;
                int i = 0;
                for (; i < Cell1.Length && char.IsLetter(Cell1[i]); i++)
                {
                    column = column * 26 + (char.ToUpperInvariant(Cell1[i]) - 'A' + 1);
                }
                return new Range(_sheet, int.Parse(Cell1.Substring(i)), column);
            }
        }

        public Range Cells
        {
            get { return this; }
        }

        public object Value
        {
            get
            {
                object value;
                return _sheet.Values.TryGetValue(Tuple.Create(Row, Column), out value) ? value : null;
            }
            set { _sheet.Values[Tuple.Create(Row, Column)] = value; }
        }

        /// <summary>The width of this cell's column, in characters.</summary>
        public double ColumnWidth
        {
            get { return _sheet.WidthOf(Column); }
            set { _sheet.ColumnWidths[Column] = value; }
        }

        /// <summary>The height of this cell's row, in points.</summary>
        public double RowHeight
        {
            get { return _sheet.HeightOf(Row); }
            set { _sheet.RowHeights[Row] = value; }
        }

        /// <summary>Points from the sheet's left edge: the widths of the columns to the left.</summary>
        public double Left
        {
            get
            {
                double left = 0;
                for (int column = 1; column < Column; column++)
                {
                    left += Worksheet.CharactersToPoints(_sheet.WidthOf(column));
                }
                return left;
            }
        }

        /// <summary>Points from the sheet's top edge: the heights of the rows above.</summary>
        public double Top
        {
            get
            {
                double top = 0;
                for (int row = 1; row < Row; row++)
                {
                    top += _sheet.HeightOf(row);
                }
                return top;
            }
        }

        /// <summary>Selects this range; the sheet raises SelectionChange at once, as Excel does.</summary>
        public void Select()
        {
            _sheet.OnSelectionChange(this);
        }
    }

    public class Shapes : List<Shape>
    {
        /// <summary>
        /// Places a picture file at Left, Top (points). The file must exist; the shape keeps the
        /// picture's own size for ScaleHeight and ScaleWidth.
        /// </summary>
        public Shape AddPicture(string Filename, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height)
        {
            Shape shape;
            using (Image picture = Image.FromFile(Filename))
            {
                shape = new Shape(Filename, picture.Width * 72f / picture.HorizontalResolution, picture.Height * 72f / picture.VerticalResolution);
            }
            shape.Left = Left;
            shape.Top = Top;
            shape.Width = Width;
            shape.Height = Height;
            lock (this)
            {
                Add(shape);
            }
            return shape;
        }
    }

    public class Shape
    {
        private readonly float _originalWidth;
        private readonly float _originalHeight;

        internal Shape(string fileName, float originalWidth, float originalHeight)
        {
            FileName = fileName;
            _originalWidth = originalWidth;
            _originalHeight = originalHeight;
        }

        public string FileName { get; private set; }

        public float Left { get; set; }

        public float Top { get; set; }

        public float Width { get; set; }

        public float Height { get; set; }

        public XlPlacement Placement { get; set; }

        /// <summary>With msoCTrue the factor applies to the picture's own height.</summary>
        public void ScaleHeight(float Factor, MsoTriState RelativeToOriginalSize)
        {
            Height = (RelativeToOriginalSize == MsoTriState.msoCTrue ? _originalHeight : Height) * Factor;
        }

        /// <summary>With msoCTrue the factor applies to the picture's own width.</summary>
        public void ScaleWidth(float Factor, MsoTriState RelativeToOriginalSize)
        {
            Width = (RelativeToOriginalSize == MsoTriState.msoCTrue ? _originalWidth : Width) * Factor;
        }
    }
}
