/*
 * Holds the barcode options for one ZXing BarcodeFormat and fills in that format's defaults when
 * constructed. The constructor first resets every field through SetAllZero. It then applies size
 * and text defaults, check-digit algorithm defaults and QR-only options in three separate
 * switches, and finally marks the object Initialized. Callers can later change size, margin,
 * algorithm, encoding and error correction through setters, while the format and the Enable and
 * Show flags stay as the constructor set them.
 */
using System;
using System.Collections.Generic;
using ZXing; // ZXing.Net, ZXing.QrCode

namespace LanraTec
{    
    public class Settings
    {  
        private BarcodeFormat _format;
        private Boolean _showTextUIVisible;
        private Int32 _width, _height, _margin;
        /// <summary>
        /// Default check-digit algorithm for the format; EnableSingleAlgo tells whether a
        /// single-algorithm choice applies at all.
        /// </summary>
        private AlgorithmCD _singleAlgo;
        private Boolean _enableSingleAlgo;
        /// <summary>
        /// Only CODABAR gets a list of alternative algorithms; for every other format this is null
        /// and EnableListAlgo stays false.
        /// </summary>
        private List<AlgorithmCD> _listAlgo;
        private Boolean _enableListAlgo;
        private String _encodding; // for QRCode        
        private ErrorCorrectionLevel _errCorrectLevel_QRcode;
        private Boolean _showQRcode_property;
        private Boolean _initialized;
        
        public BarcodeFormat Format
        {
            get { return _format; }            
        }
        public Boolean ShowTextUIVisible
        {
            get { return _showTextUIVisible; }
            set { _showTextUIVisible = value; }
        }
        public Int32 Width
        {
            get { return _width; }
            set { _width = value; }
        }
        public Int32 Height
        {
            get { return _height; }
            set { _height = value; }
        }
        public Int32 Margin
        {
            get { return _margin; }
            set { _margin = value; }
        }
        public AlgorithmCD SingleAlgo
        {
            get { return _singleAlgo; }
            set { _singleAlgo = value; }
        }
        public Boolean EnableSingleAlgo
        {
            get { return _enableSingleAlgo; }            
        }
        public List<AlgorithmCD> ListAlgo
        {
            get { return _listAlgo; }
            set { _listAlgo = value; }
        }
        public Boolean EnableListAlgo
        {
            get { return _enableListAlgo; }
        }
        public String Encodding
        {
            get { return _encodding; }
            set { _encodding = value; }
        }
        public ErrorCorrectionLevel ErrCorrectLevel_QRcode
        {
            get { return _errCorrectLevel_QRcode; }
            set { _errCorrectLevel_QRcode = value; }
        }
        public Boolean ShowQRcode_property
        {
            get { return _showQRcode_property; }            
        }
        public Boolean Initialized
        {
            get { return _initialized; }
        }

        /// <summary>
        /// Puts every field into its empty state, so formats not named in the constructor's
        /// switches end with zero sizes, NotUse algorithms and no encoding.
        /// </summary>
        private void SetAllZero()
        {
            _format = 0;
            _showTextUIVisible = false;
            _width = 0;
            _height = 0;
            _margin = 0;
            _singleAlgo = AlgorithmCD.NotUse;
            _enableSingleAlgo = false;
            _listAlgo = null;
            _enableListAlgo = false;
            _encodding = String.Empty;          
            _errCorrectLevel_QRcode = ErrorCorrectionLevel.NotUse;
            _showQRcode_property = false;
            _initialized = false;
        }

        public Settings(BarcodeFormat format)
        {            
            SetAllZero();

            _format = format;

            // Linear formats get 200 by 150 with the human-readable text shown and no margin. The
            // 2D formats DATA_MATRIX, PDF_417 and QR_CODE get a 200 by 200 square with a margin of
            // 5 and no text. Any other format keeps 0 for all three values.
            switch (format)
            {
                case BarcodeFormat.CODABAR:
                case BarcodeFormat.CODE_39:
                case BarcodeFormat.CODE_128:
                case BarcodeFormat.EAN_8:
                case BarcodeFormat.EAN_13:
                case BarcodeFormat.ITF:
                case BarcodeFormat.UPC_A:
                case BarcodeFormat.UPC_E:
                    _width = 200; _height = 150;
                    _showTextUIVisible = true;
                    break;

                case BarcodeFormat.DATA_MATRIX:
                case BarcodeFormat.PDF_417:
                case BarcodeFormat.QR_CODE:
                    _width = 200; _height = 200;
                    _margin = 5;
                    _showTextUIVisible = false;
                    break;
            }

            // EnableSingleAlgo ends true for CODABAR, CODE_39, CODE_128 and the EAN, ITF and UPC
            // formats, even where the default is NotUse as for CODE_128. The 2D formats leave it
            // false.
            switch (format)
            {                
                case BarcodeFormat.CODABAR:
                    _singleAlgo = AlgorithmCD.Modulo10_Wait3;
                    _enableSingleAlgo = true;
                    // Nine choices, and the default Modulo10_Wait3 is one of them.
                    _listAlgo = 
                        new List<AlgorithmCD>() { AlgorithmCD.Modulo16, AlgorithmCD.Modulo10_Wait2_1_Bundle, AlgorithmCD.Modulo10_Wait2_1_Divide, AlgorithmCD.Modulo10_Wait3, AlgorithmCD.Modulo11_Wait_From2To7, AlgorithmCD.Algo7DR, AlgorithmCD.Algo7DSR, AlgorithmCD.Algo9DR, AlgorithmCD.Algo9DSR };
                    _enableListAlgo = true;
                    break;

                case BarcodeFormat.CODE_39:
                    _singleAlgo = AlgorithmCD.Modulo43;
                    _enableSingleAlgo = true;
                    _listAlgo = null;
                    break;

                case BarcodeFormat.CODE_128:
                    _singleAlgo = AlgorithmCD.NotUse;
                    _enableSingleAlgo = true;
                    _listAlgo = null;
                    break;

                case BarcodeFormat.DATA_MATRIX:
                    _singleAlgo = AlgorithmCD.NotUse;
                    _listAlgo = null;
                    break;

                case BarcodeFormat.EAN_8:
                case BarcodeFormat.EAN_13:
                case BarcodeFormat.ITF:
                case BarcodeFormat.UPC_A:
                case BarcodeFormat.UPC_E:
                    _singleAlgo = AlgorithmCD.Modulo10_Wait3;
                    _enableSingleAlgo = true;
                    _listAlgo = null;
                    break;

                case BarcodeFormat.PDF_417: 
                    _singleAlgo = AlgorithmCD.NotUse;
                    _listAlgo = null;
                    break;

                case BarcodeFormat.QR_CODE:
                    _singleAlgo = AlgorithmCD.NotUse;
                    _listAlgo = null;
                    break;
            }


            switch (format)
            {
                case BarcodeFormat.QR_CODE:
                    _showQRcode_property = true;
                    break;
            }

            // Only QR_CODE gets a text encoding and error correction level M; other formats keep
            // an empty encoding and NotUse.
            if (format == BarcodeFormat.QR_CODE)
            {
                _encodding = "ISO-8859-1";
                _errCorrectLevel_QRcode = ErrorCorrectionLevel.M;
            }

            // Set last, including for formats that none of the switches matched.
            _initialized = true;
        }
    }
}
