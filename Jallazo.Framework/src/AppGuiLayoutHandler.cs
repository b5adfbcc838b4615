/*
 * Saves and restores DevExpress GridView layouts as XML files, and keeps a static list of
 * delegates that each save one grid's layout. Both single-grid methods turn backslashes into
 * forward slashes, and they log exceptions through TraceHelper instead of throwing them. The
 * parameterless dump runs every registered delegate and then empties the list, so grids must
 * register again before the next bulk save.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.IO;

namespace Jallazo.Framework
{
    public class AppGuiLayoutHandler
    {
        /// <summary>
        /// 当需要自动保存gridview的layout的时候，将其加入此集合即可
        /// </summary>
        public static List<DlgShouldSaveGridLayout> gShouldSaveLayoutGridList = new List<DlgShouldSaveGridLayout>();

        /// <summary>
        /// A missing file returns early so the grid keeps its current layout, and an unreadable
        /// file is only logged.
        /// </summary>
        public static void LoadGridViewLayout(GridView pGridView, String pGridViewLayoutName)
        {
            // Callers name the file with backslashes; '/' is taken as the separator on every system.
            pGridViewLayoutName = pGridViewLayoutName.Replace('\\', '/');
            if (!File.Exists(pGridViewLayoutName))
            {
                return;
            }

            try
            {
                pGridView.RestoreLayoutFromXml(pGridViewLayoutName);
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.Message);
            }
        }
        public static void DumpGridViewLayout(GridView pGridView, String pGridViewLayoutName)
        {
            try
            {
                pGridViewLayoutName = pGridViewLayoutName.Replace('\\', '/');
                String lDirPath = Path.GetDirectoryName(pGridViewLayoutName);
                // GetDirectoryName gives an empty string for a bare file name, so no folder is
                // created and the file lands in the working directory.
                if (!String.IsNullOrEmpty(lDirPath) && !Directory.Exists(lDirPath))
                {
                    Directory.CreateDirectory(lDirPath);
                }

                if (!File.Exists(pGridViewLayoutName))
                {
                    // Close releases the stream that File.Create opens, so that SaveLayoutToXml
                    // can then write to the file.
                    File.Create(pGridViewLayoutName).Close();
                }

                pGridView.SaveLayoutToXml(pGridViewLayoutName);
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.Message);
            }
        }
        public static void DumpGridViewLayout()
        {
            // A delegate that adds to this list while it is being enumerated makes foreach throw
            // InvalidOperationException.
            foreach (DlgShouldSaveGridLayout iSaveDlg in gShouldSaveLayoutGridList)
            {
                if (iSaveDlg == null)
                {
                    continue;
                }
                iSaveDlg();
            }
            gShouldSaveLayoutGridList.Clear();
        }
    }
}
