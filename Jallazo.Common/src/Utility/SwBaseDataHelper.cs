/*
 * Fetches base-data version and download information as JSON over HTTP, unpacks downloaded zip
 * packages under nativ/jallazo_basedata, and parses the CSV tables inside into a single BaseData
 * object. The local load path runs GetLocalBaseDataNew (or GetLocalBaseData), then Unzip or an
 * already extracted folder, then ReadLocalBaseFiles, which sends each file by name suffix to
 * ReadFileLines and to a per-table record constructor. Loading the trading-day table also writes
 * the shared Global.TradingDate. A local JSON config is read and written at one fixed path.
 * General text and Excel readers turn files into lists of lines and return null on failure instead
 * of throwing.
 */
using Newtonsoft.Json;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace Jallazo.Common.Utility
{
    /// <summary>
    /// Holds only static members and no fields of its own; the only shared state it writes is
    /// Global.TradingDate, during ReadLocalBaseFiles.
    /// </summary>
    public class SwBaseDataHelper
    {

        /// <summary>
        /// Asks the version endpoint whether version ver needs an update and returns the needUpdate
        /// flag from the deserialized SwCheckVersionRsp.
        /// </summary>
        [Obsolete]
        public static bool CheckVersion(string url, int ver)
        {
            // The query carries the version, the current UTC tick count (so each request URL
            // differs) and a fixed net parameter, e.g. url "u" with ver 5 becomes
            // "u?v=5&t=<ticks>&net=dx".
            url = string.Format("{0}?v={1}&t={2}&net=dx", url, ver, DateTime.UtcNow.Ticks);
            string redata = ApiHttpRequest.HttpRequestUrl(url, 5000);
            if (!string.IsNullOrEmpty(redata))
            {
                SwCheckVersionRsp cv = JsonConvert.DeserializeObject<SwCheckVersionRsp>(redata);
                return cv.data.needUpdate;
            }
            // An empty or null response counts as "update needed", so a failed request leads
            // callers toward updating rather than skipping it.
            return true;
        }

        /// <summary>
        /// Returns the deserialized download description, or null when url is empty (an error is
        /// logged) or when the request returns no text.
        /// </summary>
        public static SwDownloadUrlRsp GetDownloadInfo(string url, int ver = -1)
        {
            if (string.IsNullOrEmpty(url))
            {
                TraceHelper.Default.Error("下载基础数据的地址为空");
                return null;
            }
            // Any ver of 0 or more builds the full versioned query; the default -1 only appends
            // "?v=" with an empty value and no tick or net parameters.
            if (ver > -1)
                url = string.Format("{0}?v={1}&t={2}&net=dx", url, ver,DateTime.UtcNow.Ticks);
            else
                url += "?v=";

            SwDownloadUrlRsp retUri = null;
  
            string redata = ApiHttpRequest.HttpRequestUrl(url, 5000);
            // A non-empty body is handed straight to JsonConvert; a body that is not valid JSON
            // for SwDownloadUrlRsp throws out of this method.
            if (!string.IsNullOrEmpty(redata))
            {
                retUri = JsonConvert.DeserializeObject<SwDownloadUrlRsp>(redata);
            }
               
            return retUri;
        }

        /// <summary>
        /// 解压缩
        /// </summary>
        /// <param name="localfile"></param>
        /// <returns>计算机写入本机的文件路径集</returns>
        public static List<string> Unzip(string localfile)
        {
            // Null, empty, or names without a lowercase ".zip" ending return null before anything
            // is extracted.
            if (string.IsNullOrEmpty(localfile))
                return null;
            if (!localfile.EndsWith(".zip"))
                return null;

            // The target folder comes from replacing every ".zip" in the path with "/", e.g.
            // "nativ/jallazo_basedata/123.zip" extracts into "nativ/jallazo_basedata/123/".
            string folder = localfile.Replace(".zip", "/");

            List<string> sfiles= ApiHttpRequest.UnZip(localfile, folder);

            return sfiles;
        }

        /// <summary>
        /// 下载数据包
        /// </summary>
        /// <param name="url">下载的地址</param>
        /// <param name="localfile">保存的文件地址</param>
        /// <returns>是否下载成功</returns>
        public static bool DownloadZip(string url,string localfile)
        {
            return ApiHttpRequest.HttpDownloadZip(url, localfile);
        }

        /// <summary>
        /// 读取本地的配置文件
        /// </summary>
        /// <returns></returns>
        public static SwBaseDataCfg LoadSwBaseCfg()
        {
            // The config path is anchored to the application base directory, not the current
            // directory, and SaveSwBaseCfg writes the same path, so the two strings must change
            // together.
            string localcfg = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nativ\\swBaseDataCfg.json");
            SwBaseDataCfg retCfg = JsonConfigHelper.ReadConfig<SwBaseDataCfg>(localcfg);
            if(null == retCfg)
            {
                return null;
            }
   
            return retCfg;
        }

        /// <summary>
        /// 保存到本地的数据文件
        /// </summary>
        /// <param name="cfg"></param>
        public static void SaveSwBaseCfg(SwBaseDataCfg cfg)
        {
            // Must stay identical to the path read in LoadSwBaseCfg, or saved settings will not be
            // found on the next load.
            string localcfg = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nativ\\swBaseDataCfg.json");
            JsonConfigHelper.WriteConfig<SwBaseDataCfg>(cfg, localcfg);
        }


        /// <summary>
        /// 从本地加载基础数据
        /// </summary>
        /// <param name="ver"></param>
        public static BaseData GetLocalBaseData(int ver)
        {
            // Unpacks the package for version ver and parses it, returning null when the unzip
            // yields no files; the nativ paths here are relative, so they resolve against the
            // process's current directory.
            BaseData bd = null;
            // Only the first eight digits of ver name the package, so ver must print with at least
            // eight characters or Substring throws.
            string fver = ver.ToString().Substring(0, 8);
            string localfile = "nativ/jallazo_basedata/" + fver + ".zip";//本地文件名
            string floder = "nativ/jallazo_basedata/" + fver + "/basedata";//解压缩之后的文件夹
            // The zip is extracted on every call, with no check for an existing extracted folder.
            List<string> unzfiles = Unzip(localfile);
            if (null != unzfiles && unzfiles.Count > 0)
            {
                TraceHelper.Default.Info("基础数据包解压缩成功");
                bd = ReadLocalBaseFiles(unzfiles.ToArray());
            }
            else
            {
                return null;
            }
            
            return bd;
        }

        /// <summary>
        /// Finds the newest package in nativ\jallazo_basedata by last write time, takes its numeric
        /// name as the version, and parses either the already extracted folder or, failing that,
        /// the zip itself.
        /// </summary>
        public static BaseData GetLocalBaseDataNew()
        {
            DirectoryInfo di = new DirectoryInfo("nativ\\jallazo_basedata\\");
            // Only files are listed, not subfolders, so extracted directories never compete with
            // the zip files for "newest".
            IOrderedEnumerable<FileInfo> ordered = di.GetFiles().OrderBy(n => n.LastWriteTime);
            if (ordered.Count() == 0)
                return null;
            FileInfo lt= ordered.Last();
            int ver = 0;
            if (null != lt)
            {
                string name = lt.Name;
                // The name must split into exactly two parts with a numeric first part, e.g.
                // "123.zip" gives ver 123, while "a.b.zip" (three parts) or "abc.zip" (parse
                // fails) leave ver at 0.
                string[] sp = name.Split('.');
               
                if (sp.Length == 2)
                {
                    try
                    {
                        ver = int.Parse(sp[0]);
                    }
                    catch
                    {
                        ver = 0;
                    }
                }
            }

            // Zero or negative versions, including every name that failed to parse, end the load
            // with null.
            if (ver <= 0)
                return null;

            BaseData bd = null;


            string localfile = string.Format("nativ/jallazo_basedata/{0}.zip", ver);//本地文件名
            string floder = string.Format("nativ/jallazo_basedata/{0}/basedata", ver);//解压缩之后的文件夹
            // An existing basedata subfolder is read directly and the zip is not touched; only
            // when that folder is missing is the zip required and unpacked.
            if (!Directory.Exists(floder))
            {
                if (!File.Exists(localfile))
                    return null;

                // Unlike GetLocalBaseData, an empty file list here still produces a BaseData, just
                // one with empty tables.
                List<string> unzfiles = Unzip(localfile);
                if (null != unzfiles)
                {
                    bd = ReadLocalBaseFiles(unzfiles.ToArray());
                }
            }
            else
            {
                // Directory.GetFiles is not recursive, so only files directly inside the basedata
                // folder are parsed.
                string[] files = Directory.GetFiles(floder);
                if (null != files)
                {
                    bd = ReadLocalBaseFiles(files);
                }
            }

            return bd;
        }



        /// <summary>
        /// 从本地文件读取基础数据
        /// </summary>
        /// <param name="files"></param>
        /// <returns></returns>
        private static BaseData ReadLocalBaseFiles(string[] files)
        {
            //交易日文件名
            string fName_t_tradingday = "t_tradingday.csv";
            //品种文件名
            string fName_t_product = "t_product.csv";
            //合约
            string fName_t_instrument = "t_instrument.csv";
            //ETF期权基础数据
            string fName_t_etf_options = "t_etf_options.csv";
            //期货期权基础数据
            string fName_t_futures_options = "t_futures_options.csv";
            //证券类基础数据
            string fName_t_instrument_securities_extend = "t_instrument_securities_extend.csv";
            //基础数据-合约扩展
            string fName_t_instrument_extend = "t_instrument_extend.csv";
            //基础数据-期货合约与主力合约
            string fName_t_instrument_futures_main = "t_instrument_futures_main.csv";
            //基础数据-组合合约
            string fName_t_spread_instrument = "t_spread_instrument.csv";

            // Builds one BaseData by checking each path against the known table file names by
            // suffix; paths that match none are ignored, and two paths with the same suffix both
            // append into the same table. Each remaining line, header already dropped by
            // ReadFileLines, is parsed by its record type's constructor.
            BaseData retdata = new BaseData();
            foreach (string file in files)
            {
                #region 基础交易日
                // Each trading-day record is also indexed by exchange id, with a null id stored
                // under the empty string.
                if (file.EndsWith(fName_t_tradingday))
                {
                    List<string> li = ReadFileLines(file);
                    foreach (string lin in li)
                    {
                        BaseData_tradingday bt = new BaseData_tradingday(lin);
                        retdata.t_tradingday.Add(bt);
                        retdata.t_tradingday_dict.Add(bt.exchangeId??"", bt);
                    }

                    // The first data line is parsed a second time, and its trading day is copied
                    // into the shared Global.TradingDate, so the first row's date becomes the date
                    // used by the rest of the program.
                    BaseData_tradingday bt1 = new BaseData_tradingday(li[0]);
                    if (string.IsNullOrEmpty( Global.TradingDate) || Global.TradingDate != bt1.tradingday)
                    {
                        Global.TradingDate = bt1.tradingday;
                    }
                }
                #endregion

                #region 品种信息
                else if (file.EndsWith(fName_t_product))
                {
                    List<string> li = ReadFileLines(file);
                    foreach (string lin in li)
                    {
                        BaseData_product bt = new BaseData_product(lin);
                        retdata.t_product.Add(bt);
                        // The product key joins exchange id and product id with an underscore,
                        // e.g. exchange "E1" and product "P1" give "E1_P1"; a null exchange id
                        // gives "_P1".
                        retdata.t_product_dict.Add(bt.exchangeId + "_" + bt.productId, bt);
                    }
                }
                #endregion

                #region 合约
                else if (file.EndsWith(fName_t_instrument))
                {
                    List<string> li = ReadFileLines(file);
                    foreach (string lin in li)
                    {
                        BaseData_instrument bt = new BaseData_instrument(lin);
                        // Instruments, options, extension, main-contract and spread tables are
                        // kept only as lists, without a lookup dictionary.
                        retdata.t_instrument.Add(bt);
                    }
                }
                #endregion

                #region ETF期权基础信息
                else if (file.EndsWith(fName_t_etf_options))
                {
                    List<string> li = ReadFileLines(file);
                    foreach (string lin in li)
                    {
                        BaseData_etf_options bt = new BaseData_etf_options(lin);
                        retdata.t_etf_options.Add(bt);
                    }
                }
                #endregion

                #region 期货期权基础信息
                else if (file.EndsWith(fName_t_futures_options))
                {
                    List<string> li = ReadFileLines(file);
                    foreach (string lin in li)
                    {
                        BaseData_futures_options bt = new BaseData_futures_options(lin);
                        retdata.t_futures_options.Add(bt);
                    }
                }
                #endregion

                #region 证券类合约信息
                else if (file.EndsWith(fName_t_instrument_securities_extend))
                {
                    List<string> li = ReadFileLines(file);
                    foreach (string lin in li)
                    {
                        BaseData_instrument_securities_extend bt = new BaseData_instrument_securities_extend(lin);
                        retdata.t_instrument_securities_extend.Add(bt);
                        // Securities extension records are indexed by sysCode, with null mapped to
                        // the empty string as for trading days.
                        retdata.t_instrument_securities_extend_dict.Add(bt.sysCode??"", bt);
                    }
                }
                #endregion

                #region 合约扩展信息
                else if (file.EndsWith(fName_t_instrument_extend))
                {
                    List<string> li = ReadFileLines(file);
                    foreach (string lin in li)
                    {
                        BaseDatat_instrument_extend bt = new BaseDatat_instrument_extend(lin);
                        retdata.t_instrument_extend.Add(bt);
                    }
                }
                #endregion

                #region 期货主力合约信息
                else if (file.EndsWith(fName_t_instrument_futures_main))
                {
                    List<string> li = ReadFileLines(file);
                    foreach (string lin in li)
                    {
                        BaseData_instrument_futures_main bt = new BaseData_instrument_futures_main(lin);
                        retdata.t_instrument_futures_main.Add(bt);
                    }
                }
                #endregion

                #region 组合合约信息
                else if (file.EndsWith(fName_t_spread_instrument))
                {
                    List<string> li = ReadFileLines(file);
                    foreach (string lin in li)
                    {
                        BaseData_spread_instrument bt = new BaseData_spread_instrument(lin);
                        retdata.t_spread_instrument.Add(bt);
                    }
                }
                #endregion


            }
            // Tables whose files were absent keep whatever empty state BaseData's constructor
            // gives them.
            return retdata;
        }

        #region 读取文本文件 来自SwCommon4
        /// <summary>
        /// 读取文本文件（跳过首行），如果出现异常则返回null
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <returns>文件的行集合</returns>
        public static List<string> ReadFileLines(string path)
        {
            // Reads a text file minus its first line, which is treated as a CSV header; an empty
            // or one-line file yields an empty list, and any exception is logged and turns into
            // null.
            List<string> lines = new List<string>();
            // 打开已有的文件并读取
            try
            {
                // The encoding is detected from an open stream, then the file is opened again by
                // path with that encoding for the actual line reading.
                using (FileStream fs = File.OpenRead(path))
                {
                    //自动识别文本编码
                    Encoding fileENcoding = EncodingHelper.DetectEncodingByUDE(fs);  

                    // 将流读入到缓冲区中
                    using (StreamReader sr = new StreamReader(path, fileENcoding))
                    {
                        // 逐行读取直到文档读取完一遍
                        string line = sr.ReadLine();
                        while ((line = sr.ReadLine()) != null) lines.Add(line);
                    }
                }
            }
            catch (Exception ex) // 读取出现问题
            {
                TraceHelper.Default.Error("读取文件[" + path + "]出错，" + ex.Message);
                // Callers get null, not an empty list, on any read error, so a null check is
                // needed before iterating.
                return null;
            }
            return lines;
        }

        /// <summary>
        /// Reads the first sheet of an .xls or .xlsx workbook into comma-joined lines, one per row,
        /// keeping every row including the first; on failure it returns null and puts a user-facing
        /// message in outEro.
        /// </summary>
        public static List<string> ReadFileLinesForExcel(string fileName,out string outEro)
        {
            outEro = "";
            List<string> li = new List<string>();

            ISheet sheet = null;
            DataTable data = new DataTable();
            int startRow = 0;
            FileStream fs = null;
            IWorkbook workbook = null;

            try
            {
                fs = new FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                // ".xlsx" is tested first because ".xls" also matches inside ".xlsx"; a name with
                // neither extension leaves workbook null, and the following call lands in the
                // catch with the error message.
                if (fileName.IndexOf(".xlsx") > 0) // 2007版本
                    workbook = new XSSFWorkbook(fs);
                else if (fileName.IndexOf(".xls") > 0) // 2003版本
                    workbook = new HSSFWorkbook(fs);


                // Only the first sheet is read, whatever the workbook holds.
                sheet = workbook.GetSheetAt(0);

                if (sheet != null)
                {
                    // LastRowNum is the index of the last row, so the loop bound is inclusive;
                    // rows that NPOI returns as null are skipped entirely.
                    int rowCount = sheet.LastRowNum;

                    for (int i = 0; i <= rowCount; i++)
                    {
                        IRow row = sheet.GetRow(i);
                        if (row == null) continue; //没有数据的行默认是null　　　　　　　

                        string lineStr = "";

                        // LastCellNum is one past the last cell index, so the bound is exclusive;
                        // a row with no cells produces an empty string that is dropped below.
                        for( int j = row.FirstCellNum ; j < row.LastCellNum; j ++)
                        {
                            ICell cell = row.GetCell(j);

                            if(cell != null)
                            {

                                // Formula cells output their cached result, numeric results as the
                                // double's ToString and others as rich text, while every other
                                // cell type uses the cell's own ToString.
                                switch (cell.CellType)
                                {
                                    case CellType.Formula:

                                        if (cell.CachedFormulaResultType == CellType.Numeric)
                                        {
                                            //　注意：导入excel时，数字默认转成科学计数法，所以这里要对数字进行判断
                                            lineStr += (cell.NumericCellValue.ToString()) + ",";
                                        }
                                        else
                                        {
                                            lineStr += ( cell.RichStringCellValue)?.ToString() + ",";
                                        }
                                        break;
                                    default:
                                        string str = row.GetCell(j).ToString();
                                        lineStr += str + ",";
                                        break;
                                }

                            }
                            else
                            {
                                // A missing cell still adds a comma, so later fields keep their
                                // positions, e.g. cells "a", missing, "3" become "a,,3,".
                                lineStr +=  ",";
                            }



                        }

                        if (!string.IsNullOrEmpty(lineStr))
                        {
                            char targetchar = ',';

                            // A line made only of commas means every cell in the range was blank,
                            // and such rows are left out of the result.
                            bool allchardiff = lineStr.All(c => c == targetchar);
                            //判断 ',' 是否都相同
                            if (!allchardiff)
                            {
                                // The trailing comma is removed before the line is stored, e.g.
                                // "a,,3," becomes "a,,3".
                                lineStr = lineStr.Substring(0, lineStr.Length - 1);
                                li.Add(lineStr);
                            }

                        }
                            

                   
                    }
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception: " + ex.Message);
                outEro = "无法读取文件，请检查文件是否已经被打开？";
                return null;
            }
            finally
            {
                // The stream is closed in both the success and the error path.
                fs?.Close();
            }

            return li;
        }

        /// <summary>
        /// Reads the first sheet through a DataTable whose columns come from row 0, returning
        /// comma-joined lines for every row including the header row itself, or null on any
        /// exception.
        /// </summary>
        public static List<string> ReadFileLinesForExcel(string fileName)
        {
            List<string> li = new List<string>();

            ISheet sheet = null;
            DataTable data = new DataTable();
            int startRow = 0;
            FileStream fs = null;
            IWorkbook workbook = null;

            try
            {
                fs = new FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                if (fileName.IndexOf(".xlsx") > 0) // 2007版本
                    workbook = new XSSFWorkbook(fs);
                else if (fileName.IndexOf(".xls") > 0) // 2003版本
                    workbook = new HSSFWorkbook(fs);


                sheet = workbook.GetSheetAt(0);

                if (sheet != null)
                {
                    // Row 0 must exist, or the header access throws into the catch; its cell count
                    // caps how many cells are read from every later row, so cells past the
                    // header's width are dropped.
                    IRow headerRow = sheet.GetRow(0);
                    int cellCount = headerRow.LastCellNum;

                    for (int j = headerRow.FirstCellNum; j < cellCount; j++)
                    {
                        ICell cell = headerRow.GetCell(j);
                        if (cell != null)
                        {
                            string cellValue = cell.ToString();
                            if (cellValue != null)
                            {
                                DataColumn column = new DataColumn(cellValue);
                                // DataTable rejects duplicate column names, so two header cells
                                // with the same text make the whole read fail and return null.
                                data.Columns.Add(column);

                            }
                        }
                    }
                    startRow = sheet.FirstRowNum + 1;

                    int rowCount = sheet.LastRowNum;

                    // The eleven extra SPS columns give spare room so that dataRow[j] stays within
                    // the column count when header cells are missing and fewer named columns exist
                    // than cellCount.
                    data.Columns.Add(new DataColumn("SPS"));
                    data.Columns.Add(new DataColumn("SPS1"));
                    data.Columns.Add(new DataColumn("SPS2"));
                    data.Columns.Add(new DataColumn("SPS3"));
                    data.Columns.Add(new DataColumn("SPS4"));
                    data.Columns.Add(new DataColumn("SPS5"));
                    data.Columns.Add(new DataColumn("SPS6"));
                    data.Columns.Add(new DataColumn("SPS7"));
                    data.Columns.Add(new DataColumn("SPS8"));
                    data.Columns.Add(new DataColumn("SPS9"));
                    data.Columns.Add(new DataColumn("SPS10"));

                    // The loop starts at row 0, so the header text is also emitted as the first
                    // line.
                    for (int i = 0; i <= rowCount; i++)
                    {
                        IRow row = sheet.GetRow(i);
                        if (row == null) continue; //没有数据的行默认是null　　　　　　　

                        DataRow dataRow = data.NewRow();

                        bool isWrite = false;
                        for (int j = row.FirstCellNum; j < cellCount; j++)
                        {
                            ICell cell = row.GetCell(j);

                            if (cell != null)
                            {
                                string str = "";
                                switch (cell.CellType)
                                {
                                    case CellType.Formula:

                                        if (cell.CachedFormulaResultType == CellType.Numeric)
                                        {
                                            //　注意：导入excel时，数字默认转成科学计数法，所以这里要对数字进行判断
                                            str = cell.NumericCellValue.ToString();
                                        }
                                        else
                                        {
                                            str = cell.RichStringCellValue.ToString();

                                        }
                                        break;
                                    default:
                                        str = row.GetCell(j).ToString();

                                        break;
                                }

                                // Values are stored by cell index j, not by column name, so a gap
                                // in the header shifts later values onto the next column, possibly
                                // an SPS one.
                                dataRow[j] = str;
                            }
                        }

                        data.Rows.Add(dataRow);
                    }
                }

                fs.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception: " + ex.Message);
                return null;
            }

            // Each row is joined over all non-SPS columns, and empty cells become empty fields.
            foreach (DataRow item in data.Rows)
            {
                string lineStr = "";
                foreach (DataColumn dtcolumn in data.Columns)
                {
                    string str = item[dtcolumn].ToString();
                    // Any column whose name contains "SPS" is excluded, including a real header
                    // column with that text in its name.
                    if (!dtcolumn.ColumnName.Contains("SPS"))
                    {
                        lineStr += item[dtcolumn].ToString() + ",";
                    }
                }

                if(!string.IsNullOrEmpty(lineStr))
                {
                    lineStr = lineStr.Substring(0, lineStr.Length - 1);
                }
                // Unlike the other overload, rows whose fields are all empty are still added, as a
                // run of commas.
                li.Add(lineStr);
            }

            return li;
        }

        /// <summary>
        /// 读取文本文件所有行，如果出现异常则返回 Null
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <returns>文件的行集合</returns>
        public static List<string> ReadFileAllLinesForChn(string path)
        {
            // Same encoding detection and reading as ReadFileLines, but keeps the first line, so
            // the result is every line of the file; errors are logged and return null.
            List<string> lines = new List<string>();
            // 打开已有的文件并读取
            try
            {
                using (FileStream fs = File.OpenRead(path))
                {
                    //自动识别文本编码
                    Encoding fileENcoding = EncodingHelper.DetectEncodingByUDE(fs);

                    // 将流读入到缓冲区中
                    using (StreamReader sr = new StreamReader(path, fileENcoding))
                    {
                        // 逐行读取直到文档读取完一遍
                        string line = "";
                        while ((line = sr.ReadLine()) != null) lines.Add(line);
                    }
                }
            }
            catch (Exception ex) // 读取出现问题
            {
                TraceHelper.Default.Error("读取文件[" + path + "]出错，" + ex.Message);
                return null;
            }
            return lines;
        }


        /// <summary>
        /// 读取文本文件所有行，如果出现异常则返回 Null
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <returns>文件的行集合</returns>
        public static List<string> ReadFileAllLines(string path)
        {
            // Returns every line of the file with the detected encoding, first line included, or
            // null after logging an error.
            List<string> lines = new List<string>();
            // 打开已有的文件并读取
            try
            {
                using (FileStream fs = File.OpenRead(path))
                {
                    //自动识别文本编码
                    Encoding fileENcoding = EncodingHelper.DetectEncodingByUDE(fs);

                    // 将流读入到缓冲区中
                    using (StreamReader sr = new StreamReader(path, fileENcoding))
                    {
                        // 逐行读取直到文档读取完一遍
                        string line = "";
                        while ((line = sr.ReadLine()) != null) lines.Add(line);
                    }
                }
            }
            catch (Exception ex) // 读取出现问题
            {
                TraceHelper.Default.Error("读取文件[" + path + "]出错，" + ex.Message);
                return null;
            }
            return lines;
        }

        /// <summary>
        /// 读取文本文件所有行，如果出现异常则返回 Null
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <returns>文件的行集合</returns>
        public static List<string> ReadFileAllLines(string path, out string outEro)
        {
            // On error, outEro gets a user-facing message and the method returns null, so the
            // caller must read the message from outEro, not from the list.
            outEro = "";
            List<string> lines = new List<string>();
            // 打开已有的文件并读取
            try
            {
                using (FileStream fs = File.OpenRead(path))
                {
                    //自动识别文本编码
                    Encoding fileENcoding = EncodingHelper.DetectEncodingByUDE(fs);

                    // 将流读入到缓冲区中
                    using (StreamReader sr = new StreamReader(path, fileENcoding))
                    {
                        // 逐行读取直到文档读取完一遍
                        string line = "";
                        while ((line = sr.ReadLine()) != null) lines.Add(line);
                    }
                }
            }
            catch (Exception ex) // 读取出现问题
            {
                TraceHelper.Default.Error("读取文件[" + path + "]出错，" + ex.Message);
                outEro = "无法读取文件，请检查文件是否已经被打开？";
                lines.Add(outEro);
                return null;
            }
            return lines;
        }



        /// <summary>
        /// 读取文本文件所有行，如果出现异常则返回 Null
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <returns>文件的行集合</returns>
        public static List<string> ReadFileLinesAp(string path)
        {
            // Returns all lines of the file with the detected encoding, first line included, and
            // null after a logged error, exactly as ReadFileAllLines does.
            List<string> lines = new List<string>();
            // 打开已有的文件并读取
            try
            {
                using (FileStream fs = File.OpenRead(path))
                {
                    //自动识别文本编码
                    Encoding fileENcoding = EncodingHelper.DetectEncodingByUDE(fs);

                    // 将流读入到缓冲区中
                    using (StreamReader sr = new StreamReader(path, fileENcoding))
                    {
                        // 逐行读取直到文档读取完一遍
                        string line = "";
                        while ((line = sr.ReadLine()) != null) lines.Add(line);
                    }
                }
            }
            catch (Exception ex) // 读取出现问题
            {
                TraceHelper.Default.Error("读取文件[" + path + "]出错，" + ex.Message);
                return null;
            }
            return lines;
        }
        #endregion




    }
}
