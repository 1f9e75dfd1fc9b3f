using System;

namespace LanraTec
{
    /// <summary>
    /// Immutable record of the target cell position and output size and margin for placing a
    /// barcode in a worksheet; all values are fixed by the constructor.
    /// </summary>
    public class ExcelCellSetting
    {
        private Int32 _cellNum;
        private Int32 _cellRow;
        private Int32 _cellColumn;        
        /// <summary>
        /// Width is in character units and height in points, so the two output sizes are not in the
        /// same unit. Both are float, allowing fractional characters and points.
        /// </summary>
        private float _outputWidthChar;
        private float _outputHeightPt;
        /// <summary>
        /// Margins are float too, allowing fractional character widths and points.
        /// </summary>
        private float _outputMarginWidthChar;
        private float _outputMarginHeightPt;
        private Boolean _onCellDraw;
       
        public ExcelCellSetting(Int32 cellNum, Int32 cellRow, Int32 cellColumn, float outWidthChar, float outHeightPt, float outMarginWidthChar, float outMarginHeightPt, Boolean onCellDraw)
        {
            _cellNum = cellNum;
            _cellRow = cellRow;
            _cellColumn = cellColumn;
            _outputWidthChar = outWidthChar;
            _outputHeightPt = outHeightPt;
            _outputMarginWidthChar = outMarginWidthChar;
            _outputMarginHeightPt = outMarginHeightPt;
            _onCellDraw = onCellDraw;            
        }

     
        public Int32 CellNum
        {
            get { return _cellNum; }
        }
        public Int32 CellRow
        {
            get { return _cellRow; }
        }
        public Int32 CellColumn
        {
            get { return _cellColumn; }
        }        
        public float OutputWidthChar
        {
            get { return _outputWidthChar; }
        }
        public float OutputHeightPt
        {
            get { return _outputHeightPt; }
        }
        public float OutputMarginWidthChar
        {
            get { return _outputMarginWidthChar; }
        }
        public float OutputMarginHeightPt
        {
            get { return _outputMarginHeightPt; }
        }
        public Boolean OnCellDraw
        {
            get { return _onCellDraw; }
        }
    }
}
