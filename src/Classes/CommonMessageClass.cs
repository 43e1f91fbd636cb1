using Logger;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace CDRViewer.Classes
{
    /// <summary>
    /// Names, web pages and state shared by the forms and the presenter.
    /// </summary>
    public static class CommonMessageClass
    {
        #region Product

        public const string CompanyName = "PrinoVex";
        public const string ProductName = "CDR Viewer";
        public const string Version = "1.0.0.0";
        public static readonly int YEAR = DateTime.Now.Year;

        #endregion

        #region Web Pages

        private const string WebSite = "http://www.prinovex.com/";
        public const string ProductURL = WebSite + "cdr-viewer.html";
        public const string HelpURL = WebSite + "cdr-viewer-help.html";
        public const string SupportURL = WebSite + "support.html";
        public const string BuyURL = WebSite + "buy-cdr-viewer.html";

        #endregion

        #region Shared State

        public static string TempFolderPath = null;
        public static string SelectedImagePath = null;
        public static bool IsReadingData = false;
        public static int SliderMarker = 0;
        public static Bitmap SourceImage = null;
        public static int OriginalImg_Width = 0;
        public static int OriginalImg_Height = 0;

        /// <summary>Key value, as (int)Keys, to command.</summary>
        public static Dictionary<int, string> DictShortcutKeys = new Dictionary<int, string>();

        public static ErrorLogger ObjLogger = new ErrorLogger();

        #endregion

        /// <summary>
        /// Column indexes of the file table, in the order LoadForm adds the columns.
        /// </summary>
        public enum FileFormats
        {
            FILE_NAME,
            SIZE_IN_KB,
            CREATED_DATE,
            FILE_PATH
        }
    }
}
