/*
 * Runs a single window that manages a remote service process and its files through the
 * VipDllNative wrapper: it starts, stops, restarts and queries the process, lists the data, config
 * and log files of the service directory, reads them page by page into editors, and uploads edited
 * text. Send registers each request as a Pending entry under a sequence id and marks the form
 * busy, so only one request is in flight at a time. DLL callbacks arrive through IVipDllEvents and
 * are moved to the UI thread by Post. FinishChunk or FinishSimple then match them to their Pending
 * entry, gather chunked bodies until the last flag, and show the result. A connection generation
 * counter drops connection callbacks from an earlier connect. Per-tab FilePageState keeps paging
 * and whole-file collection, so an upload never overwrites a file that is shown only in part.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;

namespace Jallazo.Framework.CommonPart
{
    public class VipConOrderForm : DevExpress.XtraEditors.XtraForm, IVipDllEvents
    {
        /// <summary>
        /// The one shared instance that Open reuses; OnFormClosed clears it so the next Open builds
        /// a fresh form.
        /// </summary>
        private static VipConOrderForm _form;

        /// <summary>
        /// One in-flight request, keyed by sequence id in _pending. Text gathers raw chunk bodies.
        /// Lines gathers parsed line objects for reads. Once a read chunk parses as line objects,
        /// LineMode is set and later raw chunks are ignored. Failed and Error keep the first
        /// line-level error until the last chunk arrives.
        /// </summary>
        private sealed class Pending
        {
            public string Action;
            public string Kind;
            public string FileName;
            public int Page;
            public bool LineMode;
            public bool Failed;
            public string Error;
            public StringBuilder Text = new StringBuilder();
            public List<VipFileLine> Lines = new List<VipFileLine>();
        }

        /// <summary>
        /// Paging state for one tab kind. Paged means a line-mode page has been shown. Full means
        /// the editor holds the whole file, either collected over all pages or a single page.
        /// Collecting means ShowFilePage keeps chaining reads and appends each page to FullText.
        /// PageLines is the line count now shown, which IsPartialFile compares with TotalLines.
        /// </summary>
        private sealed class FilePageState
        {
            public int TotalPages;
            public int TotalLines;
            public int PageLines;
            public bool Paged;
            public bool Full;
            public bool Collecting;
            public StringBuilder FullText;
            public string FilePath = "";
            public int Page = 1;
        }

        /// <summary>
        /// Controls of one footer under a file editor. Host is the split panel that holds both the
        /// editor and the bar. Upload is the tab's upload button moved into the bar; it is null for
        /// the log tab.
        /// </summary>
        private sealed class PagerBar
        {
            public Panel Panel;
            public Control Host;
            public MemoEdit Memo;
            public SimpleButton First;
            public SimpleButton Prev;
            public SimpleButton Next;
            public SimpleButton Last;
            public SimpleButton Go;
            public SimpleButton Upload;
            public TextEdit PageEdit;
            public LabelControl Mark;
            public LabelControl PageLabel;
            public LabelControl LinesLabel;
        }

        /// <summary>
        /// Request body for start, stop, restart and status; the callers pass 2, or 4 for restart.
        /// </summary>
        private sealed class VipTimeoutRequest
        {
            public int timeout { get; set; }
        }

        /// <summary>
        /// Request body for a paged read; page counts from 1 and pageSize is always FilePageSize
        /// here.
        /// </summary>
        private sealed class VipDownloadRequest
        {
            public string filePath { get; set; }
            public int page { get; set; }
            public int pageSize { get; set; }
        }

        /// <summary>
        /// One line object of a paged read response. Every line carries the file totals and page
        /// data again; ShowFilePage keeps the largest totals and the last non-zero page and
        /// pageSize it sees. A status other than empty or "success" makes LineError report the read
        /// as failed.
        /// </summary>
        private sealed class VipFileLine
        {
            public string status { get; set; }
            public string filePath { get; set; }
            public int fileTotalLines { get; set; }
            public int fileTotalPages { get; set; }
            public int page { get; set; }
            public int pageSize { get; set; }
            public int lineIndex { get; set; }
            public string lineContent { get; set; }
        }

        /// <summary>
        /// Upload body; callers here always send append = false, so the server copy is replaced by
        /// fileContent.
        /// </summary>
        private sealed class VipUploadRequest
        {
            public string filePath { get; set; }
            public string fileContent { get; set; }
            public bool append { get; set; }
        }

        /// <summary>
        /// Shape of a read response that is not split into line objects. content may hold a string
        /// or a list and is preferred over fileContent. A returnLines below totalLines means only
        /// the end of the file was returned.
        /// </summary>
        private sealed class VipDownloadResponse
        {
            public string status { get; set; }
            public string filePath { get; set; }
            public string fileContent { get; set; }
            public object content { get; set; }
            public int totalLines { get; set; }
            public int returnLines { get; set; }
            public string mode { get; set; }
        }

        private sealed class VipListRequest
        {
            public string dirPath { get; set; }
            public string pattern { get; set; }
        }

        /// <summary>
        /// Object form of a list response; ParseFiles also accepts a bare array or plain text.
        /// </summary>
        private sealed class VipListResponse
        {
            public string status { get; set; }
            public string dirPath { get; set; }
            public List<VipListFile> files { get; set; }
            public int fileCount { get; set; }
        }

        private sealed class VipListFile
        {
            public string fileName { get; set; }
            public long fileSize { get; set; }
            public bool isDirectory { get; set; }
        }

        /// <summary>
        /// Tab kinds, used as keys of _listedDir and _pageState and to pick the list, editor and
        /// pager; "log" is also the subdirectory name that RequestList appends.
        /// </summary>
        private const string KindData = "data";
        private const string KindConfig = "config";
        private const string KindLog = "log";
        /// <summary>
        /// Lines asked for per page, and the page size ShowFilePage falls back to when no line
        /// carries one.
        /// </summary>
        private const int FilePageSize = 100;
        /// <summary>
        /// Height of footer buttons and labels; LayoutHost gives the footer itself a fixed 64.
        /// </summary>
        private const int PagerButtonHeight = 40;
        /// <summary>
        /// Right margin for the process buttons, and extra width added when sizing the lines label.
        /// </summary>
        private const int PagerPadding = 12;
        /// <summary>
        /// Space between footer controls and at the footer edges.
        /// </summary>
        private const int PagerGap = 8;

        /// <summary>
        /// Lock for _pending; every access to _pending in this class happens inside it.
        /// </summary>
        private readonly object _gate = new object();
        private readonly Dictionary<int, Pending> _pending = new Dictionary<int, Pending>();
        /// <summary>
        /// Directory last listed for each kind; JoinFilePath puts it in front of bare file names.
        /// </summary>
        private readonly Dictionary<string, string> _listedDir = new Dictionary<string, string>();
        /// <summary>
        /// Filled lazily by StateOf, so any kind string gets its own state on first use.
        /// </summary>
        private readonly Dictionary<string, FilePageState> _pageState = new Dictionary<string, FilePageState>();
        private List<VipConOrderServiceMatch> _services = new List<VipConOrderServiceMatch>();
        private PagerBar _pagerData;
        private PagerBar _pagerConfig;
        private PagerBar _pagerLog;
        /// <summary>
        /// Source of request sequence ids; the prefix increment in Send makes the first id 1.
        /// </summary>
        private int _seq;
        /// <summary>
        /// Raised by each ConnectCurrent; connection callbacks capture it and do nothing if it
        /// changed before they run.
        /// </summary>
        private int _connectGen;
        /// <summary>
        /// Set while Bind refills the service combo so the index change there doesn't connect a
        /// second time.
        /// </summary>
        private bool _binding;
        /// <summary>
        /// Set while FillList refills a list so the selection events it causes don't start reads.
        /// </summary>
        private bool _fillingList;
        /// <summary>
        /// True from Send until the matching response finishes; Send and ReadPage refuse new
        /// requests while it is set.
        /// </summary>
        private bool _busy;
        /// <summary>
        /// True after OnInit succeeds or OnConnected fires; ConnectCurrent and OnDisconnected clear
        /// it. Requests and buttons need it.
        /// </summary>
        private bool _ready;
        /// <summary>
        /// Line counts of the last loaded file, set by RememberLoaded for raw reads and by
        /// ShowFilePage for paged ones; UploadSelected refuses to upload _loadedPath when fewer
        /// lines were returned than the file holds.
        /// </summary>
        private int _loadedTotal;
        private int _loadedReturn;
        private string _loadedPath;

        /// <summary>
        /// InitializeComponent must run first, since every later step touches the controls it
        /// creates. The list Click handlers read again even when the clicked item is already
        /// selected and no index change fires. If a click also changes the selection, both events
        /// call ReadShown, and the second read returns early because the first has set _busy. The
        /// logout subscription is removed in OnFormClosed.
        /// </summary>
        public VipConOrderForm()
        {
            InitializeComponent();
            XtraGridHelper.InitAppFormGUI(this);
            ApplyDarkColors();
            comboService.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            memoServer.Properties.ReadOnly = true;
            memoLog.Properties.ReadOnly = true;
            ApplyLogTextStyle();
            tabFiles.SelectedPageChanged += TabFiles_SelectedPageChanged;
            splitMain.Panel1.Resize += delegate { LayoutServerButtons(); };
            listData.Click += delegate { ReadShown(KindData, listData); };
            listConfig.Click += delegate { ReadShown(KindConfig, listConfig); };
            listLog.Click += delegate { ReadShown(KindLog, listLog); };
            BuildPagers();

            AppAccountLogouedHandler.Default.OnAccountLogouted += OnAccountLogouted;
        }

        /// <summary>
        /// Entry point: refuses with a message box when the market has no configured services or
        /// when the launcher files can't be ensured. Otherwise it reuses or creates the form, shows
        /// it, and binds the services. Binding always reconnects, so each Open restarts the DLL
        /// connection even for a form that is already open.
        /// </summary>
        public static void Open(string marketCode)
        {
            List<VipConOrderServiceMatch> services = VipConOrderConfigManager.Instance.MatchCurrent(marketCode);
            if (services == null || services.Count == 0)
            {
                MessageBox.Show("当前账户未配置自定义条件单服务。", "自定义条件单");
                return;
            }
            string error = VipConOrderLauncher.EnsureFiles();
            if (!string.IsNullOrEmpty(error))
            {
                MessageBox.Show(error, "自定义条件单");
                return;
            }
            // A closed form is disposed, so a disposed instance is replaced rather than shown
            // again.
            if (_form == null || _form.IsDisposed) _form = new VipConOrderForm();
            if (!_form.Visible) _form.Show();
            _form.Bind(services);
            _form.Activate();
        }

        /// <summary>
        /// Each appearance value is paired with its Use option because DevExpress ignores
        /// appearance colours whose Use option is off.
        /// </summary>
        private void ApplyDarkColors()
        {
            Color fore = AppConstantString.AppGridHeaderPanelForeColor;
            Color back = AppConstantString.AppGridBackColor;

            lblService.Appearance.ForeColor = fore;
            lblService.Appearance.Options.UseForeColor = true;
            lblPath.Appearance.ForeColor = fore;
            lblPath.Appearance.Options.UseForeColor = true;

            comboService.Properties.Appearance.ForeColor = fore;
            comboService.Properties.Appearance.BackColor = back;
            comboService.Properties.Appearance.Options.UseForeColor = true;
            comboService.Properties.Appearance.Options.UseBackColor = true;
            comboService.Properties.AppearanceFocused.ForeColor = fore;
            comboService.Properties.AppearanceFocused.BackColor = back;
            comboService.Properties.AppearanceFocused.Options.UseForeColor = true;
            comboService.Properties.AppearanceFocused.Options.UseBackColor = true;
            comboService.Properties.AppearanceDropDown.ForeColor = fore;
            comboService.Properties.AppearanceDropDown.BackColor = back;
            comboService.Properties.AppearanceDropDown.Options.UseForeColor = true;
            comboService.Properties.AppearanceDropDown.Options.UseBackColor = true;
            comboService.Properties.HighlightedItemStyle = HighlightStyle.Skinned;

            SetMemoColor(memoServer, fore, back);
            SetMemoColor(memoData, fore, back);
            SetMemoColor(memoConfig, fore, back);
            SetMemoColor(memoLog, fore, back);

            SetListColor(listData, fore, back);
            SetListColor(listConfig, fore, back);
            SetListColor(listLog, fore, back);

            tabFiles.AppearancePage.Header.ForeColor = fore;
            tabFiles.AppearancePage.HeaderActive.ForeColor = fore;
            tabFiles.AppearancePage.Header.Options.UseForeColor = true;
            tabFiles.AppearancePage.HeaderActive.Options.UseForeColor = true;
            tabFiles.AppearancePage.Header.BackColor = back;
            // The active tab header takes the app background colour while the other headers take
            // the grid colour, so the selected tab stands out.
            tabFiles.AppearancePage.HeaderActive.BackColor = AppConstantString.AppBackColor;
            tabFiles.AppearancePage.Header.Options.UseBackColor = true;
            tabFiles.AppearancePage.HeaderActive.Options.UseBackColor = true;
        }

        /// <summary>
        /// Sets the read-only appearance as well, since memoServer and memoLog are read-only and
        /// would otherwise use the skin's read-only colours.
        /// </summary>
        private static void SetMemoColor(DevExpress.XtraEditors.MemoEdit memo, Color fore, Color back)
        {
            memo.Properties.Appearance.ForeColor = fore;
            memo.Properties.Appearance.BackColor = back;
            memo.Properties.Appearance.Options.UseForeColor = true;
            memo.Properties.Appearance.Options.UseBackColor = true;
            memo.Properties.AppearanceReadOnly.ForeColor = fore;
            memo.Properties.AppearanceReadOnly.BackColor = back;
            memo.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            memo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        }

        private static void SetListColor(DevExpress.XtraEditors.ListBoxControl list, Color fore, Color back)
        {
            list.Appearance.ForeColor = fore;
            list.Appearance.BackColor = back;
            list.Appearance.Options.UseForeColor = true;
            list.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// A null list becomes empty. The combo holds service names in the same order as _services,
        /// which lets Current map the selected index straight back to a service. ConnectCurrent
        /// runs exactly once at the end, even when there are no services, in which case it just
        /// clears the path label.
        /// </summary>
        private void Bind(List<VipConOrderServiceMatch> services)
        {
            _services = services ?? new List<VipConOrderServiceMatch>();
            _binding = true;
            comboService.Properties.Items.Clear();
            foreach (VipConOrderServiceMatch s in _services) comboService.Properties.Items.Add(s.ServiceName);
            if (comboService.Properties.Items.Count > 0) comboService.SelectedIndex = 0;
            _binding = false;
            ConnectCurrent();
        }

        /// <summary>
        /// Reads the server address for the DLL. It fails with a message when no address data is
        /// loaded or when the IP is blank or either port is not positive. On failure the out values
        /// may already hold part of the address.
        /// </summary>
        private static bool TryResolveVipServer(out string ip, out int sendPort, out int recvPort, out string error)
        {
            ip = "";
            sendPort = 0;
            recvPort = 0;
            error = null;
            SkywayServerAddressData address = LoginV2Presenter.Instance.GetSkServer();
            if (address == null)
            {
                error = "未加载 server.json。";
                return false;
            }
            ip = address.VipServerIp;
            sendPort = address.VipSendPort;
            recvPort = address.VipRecvPort;
            if (string.IsNullOrWhiteSpace(ip) || sendPort <= 0 || recvPort <= 0)
            {
                error = "server.json 未配置 VipServerIp、VipSendPort、VipRecvPort。";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Market "2" uses the credit login and any other market uses the stock login. The full
        /// user id is preferred and the account id is the fallback. The result carries an "M" or
        /// "S" prefix.
        /// </summary>
        private static string CurrentLoginAccount(string marketCode)
        {
            if (marketCode == "2")
            {
                string account = Global.LoginedCreditUserIdAll;
                if (string.IsNullOrWhiteSpace(account)) account = Global.LoginedCreditAccountId;
                return PrefixAccount("M", account);
            }
            string stock = Global.LoginedStockUserIdAll;
            if (string.IsNullOrWhiteSpace(stock)) stock = Global.LoginedStockAccountId;
            return PrefixAccount("S", stock);
        }

        /// <summary>
        /// Trims the account and makes sure it starts with the prefix exactly once, in the given
        /// case. For example " s123 " with "S" gives "S123", "123" gives "S123", and a blank
        /// account gives "" with no prefix.
        /// </summary>
        private static string PrefixAccount(string prefix, string account)
        {
            account = (account ?? "").Trim();
            if (account.Length == 0) return "";
            if (account.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)) return prefix + account.Substring(prefix.Length);
            return prefix + account;
        }

        /// <summary>
        /// Turns a configured server path into the directory sent in list requests. For example
        /// "D:\x\VIPUsersDir\S123\strat" with guser "S123" gives "strat". A path that ends at the
        /// user's folder gives "". An absolute path without the marker, such as "/opt/app/strat",
        /// keeps only its last segment, "strat". A relative path is returned with outer slashes
        /// trimmed.
        /// </summary>
        private static string DirPath(string serverPath, string guser)
        {
            string path = (serverPath ?? "").Replace('\\', '/').Trim();
            if (path.Length == 0) return "";
            string trimmed = path.Trim('/');
            // The marker is matched case-insensitively; everything after it becomes the directory
            // relative to the user area.
            int index = trimmed.IndexOf("VIPUsersDir/", StringComparison.OrdinalIgnoreCase);
            if (index >= 0)
            {
                string rest = trimmed.Substring(index + "VIPUsersDir/".Length);
                if (!string.IsNullOrEmpty(guser) && rest.StartsWith(guser + "/", StringComparison.OrdinalIgnoreCase)) rest = rest.Substring(guser.Length + 1);
                else if (string.Equals(rest, guser, StringComparison.OrdinalIgnoreCase)) rest = "";
                return rest;
            }
            if (path.StartsWith("/"))
            {
                int slash = trimmed.LastIndexOf('/');
                if (slash >= 0 && slash < trimmed.Length - 1) return trimmed.Substring(slash + 1);
            }
            return trimmed;
        }

        /// <summary>
        /// Returns null when nothing is selected or the index is out of range for _services;
        /// callers treat null as "no service".
        /// </summary>
        private VipConOrderServiceMatch Current()
        {
            int index = comboService.SelectedIndex;
            if (index < 0 || index >= _services.Count) return null;
            return _services[index];
        }

        /// <summary>
        /// Any page other than config or log counts as the data tab.
        /// </summary>
        private string CurrentKind()
        {
            if (tabFiles.SelectedTabPage == pageConfig) return KindConfig;
            if (tabFiles.SelectedTabPage == pageLog) return KindLog;
            return KindData;
        }

        /// <summary>
        /// Resets all connection state and reconnects the DLL for the selected service. The
        /// generation is raised first so that callbacks from the previous Init are ignored.
        /// Clearing _pending makes late replies to old requests find no entry. The buttons stay
        /// disabled until OnInit or OnConnected sets _ready.
        /// </summary>
        private void ConnectCurrent()
        {
            _connectGen++;
            VipConOrderServiceMatch service = Current();
            lock (_gate)
            {
                _pending.Clear();
            }
            _busy = false;
            _ready = false;
            // Visibility is set before SetButtons because the enabled state of the process buttons
            // depends on whether they are visible.
            ApplyServerButtons();
            SetButtons(true);
            if (service == null)
            {
                lblPath.Text = "";
                return;
            }
            string account = CurrentLoginAccount(service.Market);
            string ip;
            int sendPort;
            int recvPort;
            string error;
            if (!TryResolveVipServer(out ip, out sendPort, out recvPort, out error))
            {
                lblPath.Text = service.ServerPath ?? "";
                // The service, path and account line is logged before the error so the log shows
                // which service failed to resolve.
                Append(service.ServiceName + "  " + lblPath.Text + "    " + account);
                Append(error);
                return;
            }
            lblPath.Text = service.ServerPath ?? "";
            Append(service.ServiceName + "  " + lblPath.Text + "    " + account);
            try
            {
                // Exit comes before Init so the previous connection is closed before a new one
                // starts with this form as the event sink.
                VipDllNative.Exit();
                int r = VipDllNative.Init(ip, sendPort, recvPort, account, this);
                // A non-zero return means Init failed; the number is logged and _ready stays
                // false.
                if (r != 0) Append("初始化失败，返回 " + r + "。");
            }
            catch (Exception e)
            {
                Append(e.Message);
            }
        }

        private void comboService_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_binding) return;
            ConnectCurrent();
        }

        /// <summary>
        /// The process buttons do nothing without a service; Send then checks _busy and _ready.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            VipConOrderServiceMatch service = Current();
            if (service == null) return;
            string msg = JsonHelper.SerializeAppData(new VipTimeoutRequest { timeout = 2 });
            Send(VipDllNative.Start, "start", msg, null, null);
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            VipConOrderServiceMatch service = Current();
            if (service == null) return;
            string msg = JsonHelper.SerializeAppData(new VipTimeoutRequest { timeout = 2 });
            Send(VipDllNative.Stop, "stop", msg, null, null);
        }

        private void btnRestart_Click(object sender, EventArgs e)
        {
            if (Current() == null) return;
            // Restart is given a larger timeout than the other process commands.
            string msg = JsonHelper.SerializeAppData(new VipTimeoutRequest { timeout = 4 });
            Send(VipDllNative.Restart, "restart", msg, null, null);
        }

        private void btnStatus_Click(object sender, EventArgs e)
        {
            if (Current() == null) return;
            string msg = JsonHelper.SerializeAppData(new VipTimeoutRequest { timeout = 2 });
            Send(VipDllNative.ProcessStatus, "status", msg, null, null);
        }

        private void btnUploadData_Click(object sender, EventArgs e)
        {
            UploadSelected(KindData, listData, memoData);
        }

        private void btnUploadConfig_Click(object sender, EventArgs e)
        {
            UploadSelected(KindConfig, listConfig, memoConfig);
        }

        private void listData_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReadShown(KindData, listData);
        }

        private void listConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReadShown(KindConfig, listConfig);
        }

        private void listLog_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReadShown(KindLog, listLog);
        }

        /// <summary>
        /// Every list event goes through here so that reads are skipped while FillList repopulates
        /// the list.
        /// </summary>
        private void ReadShown(string kind, DevExpress.XtraEditors.ListBoxControl list)
        {
            if (_fillingList) return;
            ReadSelected(kind, list);
        }

        /// <summary>
        /// Each tab switch lists that tab's directory again, provided the connection is ready; Send
        /// drops the request if another one is running.
        /// </summary>
        private void TabFiles_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (_ready) RequestList(CurrentKind());
        }

        /// <summary>
        /// Uploads the editor text as the whole file. It refuses with a message when no file is
        /// selected, when the text is empty, when a paged view shows only part of the file, or when
        /// a raw read returned only the file's tail. Uploads are not echoed by Send, so only the
        /// path and line count are logged.
        /// </summary>
        private void UploadSelected(string kind, DevExpress.XtraEditors.ListBoxControl list, DevExpress.XtraEditors.MemoEdit memo)
        {
            string name = SelectedName(list);
            if (string.IsNullOrEmpty(name))
            {
                Append("请先选择文件。");
                return;
            }
            string filePath = JoinFilePath(kind, name);
            string text = memo != null ? (memo.Text ?? "") : "";
            if (text.Length == 0)
            {
                Append("内容为空，未上传。");
                return;
            }
            FilePageState state = StateOf(kind);
            // For example, a paged file of 250 lines showing one page of 100 is partial and the
            // upload is cancelled.
            if (IsPartialFile(state, filePath))
            {
                Append("当前文本只是第 " + state.Page + " 页，共 " + state.TotalLines + " 行。上传会覆盖整个文件，已取消。");
                return;
            }
            // For example, if the last raw read of this path returned 200 of 5000 lines, the
            // editor holds only the tail and the upload is cancelled.
            if (string.Equals(_loadedPath, filePath, StringComparison.OrdinalIgnoreCase) && _loadedReturn > 0 && _loadedTotal > _loadedReturn)
            {
                Append("当前文本只有末尾 " + _loadedReturn + "/" + _loadedTotal + " 行。上传会覆盖整个文件，已取消。");
                return;
            }
            Append("开始上传 " + filePath + "，共 " + CountLines(text) + " 行。");
            string msg = JsonHelper.SerializeAppData(new VipUploadRequest { filePath = filePath, fileContent = text, append = false });
            Send(VipDllNative.Upload, "upload", msg, filePath, kind);
        }

        /// <summary>
        /// Choosing a file always starts at page 1, which for data and config files begins
        /// whole-file collection.
        /// </summary>
        private void ReadSelected(string kind, DevExpress.XtraEditors.ListBoxControl list)
        {
            string path = SelectedPath(kind, list);
            if (string.IsNullOrEmpty(path)) return;
            ReadPage(kind, path, 1);
        }

        // 读一页，page 从 1 起；换了文件时先清掉原来的分页记录。
        private void ReadPage(string kind, string filePath, int page)
        {
            // Requests are dropped silently while another is running, because selection events can
            // fire during a pending read.
            if (string.IsNullOrEmpty(filePath)) return;
            if (_busy) return;
            if (Current() == null || !_ready)
            {
                Append("尚未连上自定义条件单服务。");
                return;
            }
            // Page numbers start at 1; zero or negative requests become page 1.
            if (page < 1) page = 1;

            FilePageState state = StateOf(kind);
            bool same = string.Equals(state.FilePath, filePath, StringComparison.OrdinalIgnoreCase);
            // The upper clamp needs known totals, so it applies only to the file already shown:
            // with TotalPages 7, a request for page 9 becomes page 7.
            if (same && state.Paged && state.TotalPages > 0 && page > state.TotalPages) page = state.TotalPages;

            // A different file wipes the old paging state and empties the editor, so the previous
            // file's counts and text are never shown with the new path.
            if (!same)
            {
                state.FilePath = filePath;
                state.Paged = false;
                state.Full = false;
                state.FullText = null;
                state.TotalPages = 0;
                state.TotalLines = 0;
                state.PageLines = 0;
                state.Page = 1;
                SetMemo(kind, "");
                UpdatePager(kind);
            }
            else if (state.Paged)
            {
                state.Page = page;
                UpdatePager(kind);
            }

            // Page 1 of a data or config file starts collection, so ShowFilePage chains through
            // every page and can show the whole file. MovePage clears Collecting first, yet the
            // First button still restarts collection here. Log files are never collected and stay
            // paged.
            if (page <= 1 && kind != KindLog)
            {
                state.Collecting = true;
                state.Full = false;
                state.FullText = null;
            }

            // The page number is stored in the Pending entry, so ShowFilePage knows which page was
            // asked for if the lines don't say.
            string msg = JsonHelper.SerializeAppData(new VipDownloadRequest { filePath = filePath, page = page, pageSize = FilePageSize });
            Send(VipDllNative.Download, "read", msg, filePath, kind, page);
        }

        /// <summary>
        /// Lists the directory for one tab kind. The directory is recorded in _listedDir before
        /// sending, so later file paths are built against it even if Send refuses this request.
        /// </summary>
        private void RequestList(string kind)
        {
            VipConOrderServiceMatch service = Current();
            if (service == null) return;
            string dir = DirPath(service.ServerPath, CurrentLoginAccount(service.Market));
            // 日志在 log 子目录下，直接列这个子目录。
            if (kind == KindLog) dir = dir.Length == 0 ? KindLog : dir + "/log";
            _listedDir[kind] = dir;
            string msg = JsonHelper.SerializeAppData(new VipListRequest { dirPath = dir, pattern = "*" });
            Send(VipDllNative.ListFiles, "list", msg, dir, kind);
        }

        /// <summary>
        /// The single way requests reach the DLL. Only an upload reports that it was dropped
        /// because another request was running, since it is a direct user action. The Pending entry
        /// is stored before the DLL call, so a reply delivered while the call is still running can
        /// find it.
        /// </summary>
        private void Send(Func<string, int, int> call, string action, string msg, string filePath, string kind, int page = 0)
        {
            if (_busy)
            {
                if (action == "upload") Append("上一次请求还没结束，上传未发出。");
                return;
            }
            if (Current() == null || !_ready)
            {
                Append("尚未连上自定义条件单服务。");
                return;
            }
            if (string.IsNullOrEmpty(msg))
            {
                Append("请求内容为空。");
                return;
            }
            int sequenceId = ++_seq;
            Pending pending = new Pending();
            pending.Action = action;
            pending.Kind = kind;
            pending.FileName = filePath;
            pending.Page = page;
            lock (_gate)
            {
                _pending[sequenceId] = pending;
            }
            _busy = true;
            SetButtons(false);
            // Request JSON is echoed to the log except for uploads, whose body holds the whole
            // file content.
            if (action != "upload") Append(msg);
            int r = call(msg, sequenceId);
            // A non-zero return means the DLL did not accept the request, so the entry, the busy
            // flag and the buttons are restored at once.
            if (r != 0)
            {
                lock (_gate)
                {
                    _pending.Remove(sequenceId);
                }
                _busy = false;
                SetButtons(true);
                Append(action + " 调用失败，返回 " + r + "。");
            }
        }

        // ----- IVipDllEvents 回调，转回界面线程处理 -----

        public void OnInit(bool success, string msg)
        {
            // The generation is read on the calling thread, before Post, so a ConnectCurrent that
            // runs in between makes the queued delegate return early.
            int gen = _connectGen;
            Post(delegate
            {
                if (gen != _connectGen) return;
                _ready = success;
                SetButtons(true);
                Append(success ? "初始化成功。" + msg : "初始化失败。" + msg);
                // After a successful init the current tab is listed, unless a request is already
                // running.
                if (success && !_busy) RequestList(CurrentKind());
            });
        }

        public void OnConnected()
        {
            int gen = _connectGen;
            Post(delegate
            {
                if (gen != _connectGen) return;
                // Listing starts only when the form was not ready before this call, as on a
                // reconnect after OnDisconnected. After a successful OnInit, _ready is already
                // true and no second list is sent.
                bool start = !_ready && !_busy;
                _ready = true;
                SetButtons(true);
                Append("已与服务器建立连接。");
                if (start) RequestList(CurrentKind());
            });
        }

        public void OnDisconnected()
        {
            int gen = _connectGen;
            Post(delegate
            {
                if (gen != _connectGen) return;
                // Only readiness is cleared; _busy and any pending entry stay as they are.
                _ready = false;
                SetButtons(true);
                Append("与服务器断开，DLL 会自动重连。");
            });
        }

        /// <summary>
        /// Start, stop, restart, status and upload each answer with one callback, so all of them
        /// end in FinishSimple.
        /// </summary>
        public void OnStart(bool success, int sequenceId, string body)
        {
            Post(delegate { FinishSimple(success, sequenceId, body); });
        }

        public void OnStop(bool success, int sequenceId, string body)
        {
            Post(delegate { FinishSimple(success, sequenceId, body); });
        }

        public void OnRestart(bool success, int sequenceId, string body)
        {
            Post(delegate { FinishSimple(success, sequenceId, body); });
        }

        public void OnProcessStatus(bool success, int sequenceId, string body)
        {
            Post(delegate { FinishSimple(success, sequenceId, body); });
        }

        public void OnUpload(bool success, int sequenceId, string body)
        {
            Post(delegate { FinishSimple(success, sequenceId, body); });
        }

        /// <summary>
        /// Downloads and listings can come in several chunks; a last value of 1 marks the final
        /// chunk.
        /// </summary>
        public void OnDownload(string body, bool success, int sequenceId, string errmsg, int last)
        {
            Post(delegate { FinishChunk(body, success, sequenceId, errmsg, last, "下载失败。"); });
        }

        public void OnList(string body, bool success, int sequenceId, string errmsg, int last)
        {
            Post(delegate { FinishChunk(body, success, sequenceId, errmsg, last, "目录查询失败。"); });
        }

        /// <summary>
        /// Runs on the UI thread and combines chunks for one sequence id. A read chunk that parses
        /// as line objects switches the request to line mode and adds its lines; other chunks add
        /// raw text until line mode is set. The entry is removed on failure or on the last chunk.
        /// An unknown id, cleared by ConnectCurrent or already finished, is ignored and _busy is
        /// left alone.
        /// </summary>
        private void FinishChunk(string body, bool success, int sequenceId, string errmsg, int last, string failText)
        {
            Pending pending = null;
            lock (_gate)
            {
                _pending.TryGetValue(sequenceId, out pending);
                if (pending != null && !string.IsNullOrEmpty(body))
                {
                    List<VipFileLine> lines;
                    if (pending.Action == "read" && TryParseFileLines(body, out lines))
                    {
                        pending.LineMode = true;
                        if (!pending.Failed)
                        {
                            // Only the first line-level error is kept; lines after it are not
                            // added.
                            string error = LineError(lines);
                            if (error != null)
                            {
                                pending.Failed = true;
                                pending.Error = error;
                            }
                            else if (lines != null) pending.Lines.AddRange(lines);
                        }
                    }
                    else if (!pending.LineMode)
                    {
                        pending.Text.Append(body);
                    }
                }
                if (pending != null && (!success || last == 1)) _pending.Remove(sequenceId);
            }
            if (pending == null) return;
            if (!success)
            {
                _busy = false;
                SetButtons(true);
                Append(string.IsNullOrEmpty(errmsg) ? failText : errmsg);
                return;
            }
            if (pending.Failed)
            {
                // After a line error, later chunks are absorbed without output; the error is shown
                // and the form unblocked only when the last chunk arrives.
                if (last != 1) return;
                _busy = false;
                SetButtons(true);
                Append(string.IsNullOrEmpty(pending.Error) ? failText : pending.Error);
                return;
            }
            if (last != 1) return;
            // _busy is cleared before the results are handled because FillList and ShowFilePage
            // may issue a follow-up read, which ReadPage and Send refuse while busy. The
            // SetButtons call at the end then sees any new request's busy state.
            _busy = false;
            string text = pending.Text.ToString();
            if (pending.Action == "list")
            {
                FillList(pending.Kind, text);
                Append("文件列表已更新。");
            }
            else if (pending.Action == "read")
            {
                if (pending.LineMode) ShowFilePage(pending);
                else
                {
                    // A raw, non-line read is not paged: its counts go to the tail check, nested
                    // response wrappers are peeled for display, and the pager is reset.
                    RememberLoaded(pending.FileName, text);
                    SetMemo(pending.Kind, FileText(text));
                    ClearPage(pending.Kind);
                    Append("已读取 " + pending.FileName + "。" + TailNote(text));
                }
            }
            else Append(text);
            SetButtons(true);
        }

        /// <summary>
        /// Unlike FinishChunk, a reply whose sequence id is no longer pending still clears _busy
        /// and is logged. A non-empty body is shown as it is, marked as failed when success is
        /// false. Without a body, a generic message is shown, worded for uploads when the entry
        /// says so.
        /// </summary>
        private void FinishSimple(bool success, int sequenceId, string body)
        {
            Pending pending = Take(sequenceId, true);
            _busy = false;
            SetButtons(true);
            if (!string.IsNullOrEmpty(body))
            {
                Append(success ? body : "操作失败。" + body);
                return;
            }
            Append(pending != null && pending.Action == "upload" ? (success ? "上传完成。" : "上传失败。") : (success ? "操作完成。" : "操作失败。"));
        }

        /// <summary>
        /// Looks up an entry under the lock and removes it when asked; returns null for an unknown
        /// id.
        /// </summary>
        private Pending Take(int sequenceId, bool remove)
        {
            lock (_gate)
            {
                Pending pending;
                if (!_pending.TryGetValue(sequenceId, out pending)) return null;
                if (remove) _pending.Remove(sequenceId);
                return pending;
            }
        }

        /// <summary>
        /// Prefers the directory recorded by RequestList for the kind. Without one it computes the
        /// service base directory, which for the log tab lacks the log subdirectory.
        /// </summary>
        private string ListedDir(string kind)
        {
            string dir;
            if (!string.IsNullOrEmpty(kind) && _listedDir.TryGetValue(kind, out dir)) return dir ?? "";
            VipConOrderServiceMatch service = Current();
            if (service == null) return "";
            return DirPath(service.ServerPath, CurrentLoginAccount(service.Market));
        }

        /// <summary>
        /// Refills the tab's list with files whose extensions fit the kind. If a selection remains
        /// after refilling, no index change will fire, so the selected file is read directly.
        /// Otherwise, setting index 0 fires SelectedIndexChanged, which reads the first file once
        /// _fillingList is cleared again.
        /// </summary>
        private void FillList(string kind, string body)
        {
            DevExpress.XtraEditors.ListBoxControl list = ListOf(kind);
            if (list == null) return;
            _fillingList = true;
            list.Items.Clear();
            foreach (string name in VisibleNames(kind, body)) list.Items.Add(name);
            _fillingList = false;
            if (list.ItemCount == 0) return;
            if (list.SelectedIndex < 0) list.SelectedIndex = 0;
            else ReadSelected(kind, list);
        }

        // 目录里可能混着别的文件，按当前页签的 kind 过滤。
        private static List<string> VisibleNames(string kind, string body)
        {
            // Directory entries and entries without a name are skipped before the extension
            // filter.
            List<string> names = new List<string>();
            foreach (VipListFile file in ParseFiles(body))
            {
                if (file == null || file.isDirectory || string.IsNullOrEmpty(file.fileName)) continue;
                if (MatchKind(kind, file.fileName)) names.Add(file.fileName);
            }
            return names;
        }

        /// <summary>
        /// Accepts three reply shapes: an object with a files array, a JSON array of file objects
        /// or of plain names, or plain text with one name per line. An array whose first element
        /// has no fileName is parsed again as names. When that also fails, the text falls through
        /// to line parsing.
        /// </summary>
        private static List<VipListFile> ParseFiles(string body)
        {
            List<VipListFile> result = new List<VipListFile>();
            string text = (body ?? "").Trim();
            if (text.Length == 0) return result;
            if (text.StartsWith("{"))
            {
                VipListResponse response = JsonHelper.DeserializeAppData<VipListResponse>(text);
                if (response != null && response.files != null) return response.files;
                return result;
            }
            if (text.StartsWith("["))
            {
                List<VipListFile> files = JsonHelper.DeserializeAppData<List<VipListFile>>(text);
                if (files != null && files.Count > 0 && files[0] != null && !string.IsNullOrEmpty(files[0].fileName)) return files;
                List<string> names = JsonHelper.DeserializeAppData<List<string>>(text);
                if (names != null)
                {
                    foreach (string name in names) result.Add(new VipListFile { fileName = name });
                    return result;
                }
            }
            string[] lines = text.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string line in lines)
            {
                string name = line.Trim();
                // In the line fallback, lines containing a quote or a brace are skipped so
                // leftover JSON fragments are not listed as files; "a.csv\r\nb.txt" yields two
                // names.
                if (name.Length == 0 || name.IndexOf('"') >= 0 || name.IndexOf('{') >= 0) continue;
                result.Add(new VipListFile { fileName = name });
            }
            return result;
        }

        /// <summary>
        /// An unknown kind has no editor and the text is dropped.
        /// </summary>
        private void SetMemo(string kind, string text)
        {
            DevExpress.XtraEditors.MemoEdit memo = MemoOf(kind);
            if (memo != null) memo.Text = text ?? "";
        }

        /// <summary>
        /// Returns null for an unknown kind, while BarOf falls back to the data pager.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl ListOf(string kind)
        {
            if (kind == KindConfig) return listConfig;
            if (kind == KindLog) return listLog;
            if (kind == KindData) return listData;
            return null;
        }

        private DevExpress.XtraEditors.MemoEdit MemoOf(string kind)
        {
            if (kind == KindConfig) return memoConfig;
            if (kind == KindLog) return memoLog;
            if (kind == KindData) return memoData;
            return null;
        }

        /// <summary>
        /// Null when there is no list or no selection; the item is converted to a string as it
        /// stands.
        /// </summary>
        private static string SelectedName(DevExpress.XtraEditors.ListBoxControl list)
        {
            if (list == null || list.SelectedItem == null) return null;
            return Convert.ToString(list.SelectedItem);
        }

        /// <summary>
        /// The argument can only switch buttons off: they are enabled only when the form is ready
        /// and not busy. Process buttons also need to be visible. The pagers are refreshed with the
        /// same rule.
        /// </summary>
        private void SetButtons(bool enabled)
        {
            bool on = enabled && _ready && !_busy;
            btnStart.Enabled = on && btnStart.Visible;
            btnStop.Enabled = on && btnStop.Visible;
            btnRestart.Enabled = on && btnRestart.Visible;
            btnStatus.Enabled = on && btnStatus.Visible;
            btnUploadData.Enabled = on;
            btnUploadConfig.Enabled = on;
            UpdatePagers();
        }

        // 配置里有哪个命令就显示哪个按钮，隐藏的按钮不占位。
        private void ApplyServerButtons()
        {
            // With no service every process button is hidden; LayoutServerButtons then closes the
            // gaps.
            VipConOrderServiceMatch service = Current();
            btnStart.Visible = HasServer(service, "Start");
            btnStop.Visible = HasServer(service, "Stop");
            btnRestart.Visible = HasServer(service, "Restart");
            btnStatus.Visible = HasServer(service, "ProcessStatus");
            LayoutServerButtons();
        }

        /// <summary>
        /// Compares trimmed command names case-insensitively with the service's Server list,
        /// skipping null entries.
        /// </summary>
        private static bool HasServer(VipConOrderServiceMatch service, string name)
        {
            if (service == null || service.Server == null) return false;
            for (int i = 0; i < service.Server.Count; i++)
            {
                string item = service.Server[i];
                if (item != null && item.Trim().Equals(name, StringComparison.OrdinalIgnoreCase)) return true;
            }
            return false;
        }

        // 按钮右对齐，可见的从右往左紧靠排。
        private void LayoutServerButtons()
        {
            if (splitMain == null || splitMain.Panel1 == null) return;
            // The array is walked from its end, so btnStop sits at the right edge with Start,
            // Restart and Status to its left. With a 984-pixel panel, Stop goes to 892 and Start
            // to 802, with 10 pixels between buttons.
            SimpleButton[] buttons = new[] { btnStatus, btnRestart, btnStart, btnStop };
            int x = splitMain.Panel1.ClientSize.Width - PagerPadding;
            for (int i = buttons.Length - 1; i >= 0; i--)
            {
                SimpleButton button = buttons[i];
                if (button == null || !button.Visible) continue;
                x -= button.Width;
                button.Location = new Point(x, 10);
                x -= 10;
            }
        }

        // ----- 翻页页脚 -----
        //
        // 页脚放在文本框下方，手动计算位置，不用 Dock。

        private void BuildPagers()
        {
            Color fore = AppConstantString.AppGridHeaderPanelForeColor;
            Color back = AppConstantString.AppGridBackColor;
            _pagerData = BuildPager(KindData, splitData.Panel2, memoData, btnUploadData, fore, back);
            _pagerConfig = BuildPager(KindConfig, splitConfig.Panel2, memoConfig, btnUploadConfig, fore, back);
            _pagerLog = BuildPager(KindLog, splitLog.Panel2, memoLog, null, fore, back);
            UpdatePagers();
        }

        /// <summary>
        /// Creates the footer panel and its controls, wires navigation to MovePage and JumpPage,
        /// and moves the tab's upload button into the footer. The editor is undocked so that
        /// LayoutHost can place the editor and footer by hand. Button handlers read the page from
        /// the state at click time, so they always step from the page currently shown.
        /// </summary>
        private PagerBar BuildPager(string kind, Control parent, DevExpress.XtraEditors.MemoEdit memo, SimpleButton upload, Color fore, Color back)
        {
            PagerBar bar = new PagerBar();
            bar.Host = parent;
            bar.Memo = memo;
            bar.Panel = new Panel();
            bar.Panel.Name = "pager" + kind;
            bar.Panel.Dock = DockStyle.None;
            bar.Panel.Anchor = AnchorStyles.None;
            bar.Panel.Margin = new Padding(0);
            bar.Panel.Padding = new Padding(0);
            bar.Panel.BackColor = back;

            bar.First = AddPageButton(bar.Panel, "首页", 84);
            bar.Prev = AddPageButton(bar.Panel, "上一页", 108);
            bar.Next = AddPageButton(bar.Panel, "下一页", 108);
            bar.Last = AddPageButton(bar.Panel, "末页", 84);
            bar.Mark = AddPageLabel(bar.Panel, "第", 28, fore);
            bar.PageEdit = AddPageEdit(bar.Panel, fore, back);
            bar.PageLabel = AddPageLabel(bar.Panel, "/ - 页", 88, fore);
            bar.Go = AddPageButton(bar.Panel, "跳转", 76);
            bar.LinesLabel = AddPageLabel(bar.Panel, "", 130, fore);
            bar.LinesLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            bar.LinesLabel.Appearance.Options.UseTextOptions = true;
            bar.Upload = upload;

            bar.First.Click += delegate { MovePage(kind, 1); };
            // Page 0 from Prev on page 1 is raised to 1 by ReadPage, and the button is disabled
            // there anyway.
            bar.Prev.Click += delegate { MovePage(kind, StateOf(kind).Page - 1); };
            bar.Next.Click += delegate { MovePage(kind, StateOf(kind).Page + 1); };
            bar.Last.Click += delegate { MovePage(kind, StateOf(kind).TotalPages); };
            bar.Go.Click += delegate { JumpPage(kind); };
            bar.PageEdit.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                // Only Enter jumps; the key press is suppressed so it does not also reach the
                // editor.
                if (e.KeyCode != Keys.Return) return;
                e.Handled = true;
                e.SuppressKeyPress = true;
                JumpPage(kind);
            };

            if (upload != null)
            {
                // The old bottom-right anchor is dropped so the button does not drift inside its
                // new parent; LayoutPager places it.
                upload.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                upload.Size = new Size(Math.Max(upload.Width, 80), PagerButtonHeight);
                upload.Parent = bar.Panel;
            }
            memo.Dock = DockStyle.None;
            memo.Anchor = AnchorStyles.None;
            parent.Controls.Add(bar.Panel);
            bar.Panel.BringToFront();
            LayoutHost(bar);
            parent.Resize += delegate { LayoutHost(bar); };
            return bar;
        }

        /// <summary>
        /// Runs the layout again once the form is shown, when the host panels have their final
        /// sizes.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            LayoutHost(_pagerData);
            LayoutHost(_pagerConfig);
            LayoutHost(_pagerLog);
        }

        /// <summary>
        /// The footer takes a fixed 64-pixel strip at the bottom of the host and the editor fills
        /// the rest. For a 382-pixel host, the editor is 318 high and the footer starts at 318. A
        /// host shorter than 64 gives the footer all the height and the editor none.
        /// </summary>
        private static void LayoutHost(PagerBar bar)
        {
            if (bar == null || bar.Host == null || bar.Memo == null || bar.Panel == null) return;
            ApplyHeights(bar, PagerButtonHeight);
            int barHeight = 64;
            Rectangle area = bar.Host.ClientRectangle;
            if (barHeight > area.Height) barHeight = area.Height;
            int memoHeight = area.Height - barHeight;
            if (memoHeight < 0) memoHeight = 0;
            bar.Panel.SetBounds(area.X, area.Y + memoHeight, area.Width, barHeight);
            bar.Memo.SetBounds(area.X, area.Y, area.Width, memoHeight);
            LayoutPager(bar, barHeight);
        }

        /// <summary>
        /// The page box is kept 2 pixels shorter than the buttons but at least 20, or the full
        /// height if that is smaller; with 40 it is 38.
        /// </summary>
        private static void ApplyHeights(PagerBar bar, int height)
        {
            SetButtonHeight(bar.First, height);
            SetButtonHeight(bar.Prev, height);
            SetButtonHeight(bar.Next, height);
            SetButtonHeight(bar.Last, height);
            SetButtonHeight(bar.Go, height);
            SetButtonHeight(bar.Upload, height);
            SetLabelHeight(bar.Mark, height);
            SetLabelHeight(bar.PageLabel, height);
            SetLabelHeight(bar.LinesLabel, height);
            if (bar.PageEdit == null) return;
            int editHeight = height - 2;
            if (editHeight < 20) editHeight = Math.Min(20, height);
            if (editHeight > height) editHeight = height;
            bar.PageEdit.Height = editHeight;
        }

        /// <summary>
        /// Skipped when the height is already right, so repeated layouts don't resize needlessly.
        /// </summary>
        private static void SetButtonHeight(SimpleButton button, int height)
        {
            if (button == null || height <= 0 || button.Height == height) return;
            button.Size = new Size(button.Width, height);
        }

        private static void SetLabelHeight(LabelControl label, int height)
        {
            if (label == null || height <= 0 || label.Height == height) return;
            label.Size = new Size(label.Width, height);
        }

        private static SimpleButton AddPageButton(Control parent, string text, int width)
        {
            SimpleButton button = new SimpleButton();
            button.Text = text;
            button.Size = new Size(width, PagerButtonHeight);
            button.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            button.Appearance.Options.UseTextOptions = true;
            parent.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Auto size is off so the fixed widths given here hold and the footer layout stays
        /// predictable.
        /// </summary>
        private static LabelControl AddPageLabel(Control parent, string text, int width, Color fore)
        {
            LabelControl label = new LabelControl();
            label.Text = text;
            label.AutoSizeMode = LabelAutoSizeMode.None;
            label.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            label.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            label.Size = new Size(width, PagerButtonHeight);
            label.Appearance.ForeColor = fore;
            label.Appearance.Options.UseForeColor = true;
            parent.Controls.Add(label);
            return label;
        }

        /// <summary>
        /// AutoHeight is off so the editor accepts the explicit 38-pixel height instead of sizing
        /// to its font.
        /// </summary>
        private static TextEdit AddPageEdit(Control parent, Color fore, Color back)
        {
            TextEdit edit = new TextEdit();
            edit.Properties.AutoHeight = false;
            edit.Size = new Size(56, 38);
            edit.Properties.Appearance.ForeColor = fore;
            edit.Properties.Appearance.BackColor = back;
            edit.Properties.Appearance.Options.UseForeColor = true;
            edit.Properties.Appearance.Options.UseBackColor = true;
            parent.Controls.Add(edit);
            return edit;
        }

        /// <summary>
        /// The upload button is pinned to the right edge. Navigation controls run left to right
        /// with 8-pixel gaps. The lines label fills the remaining space, aligned right, or is
        /// hidden when less than 24 pixels remain. The fixed controls take 632 pixels plus nine
        /// gaps, so they end at 704. In a 728-pixel footer with an 80-pixel upload button, the
        /// remaining space is negative and the lines label is hidden.
        /// </summary>
        private static void LayoutPager(PagerBar bar, int barHeight)
        {
            if (bar == null || bar.Panel == null) return;
            int right = bar.Panel.ClientSize.Width - PagerGap;
            if (bar.Upload != null)
            {
                int x = right - bar.Upload.Width;
                if (x < PagerGap) x = PagerGap;
                bar.Upload.Location = new Point(x, CenterY(barHeight, bar.Upload.Height));
                bar.Upload.Visible = true;
                right = x - PagerGap;
            }
            int left = PagerGap;
            PlaceButton(bar.First, barHeight, ref left);
            PlaceButton(bar.Prev, barHeight, ref left);
            PlaceButton(bar.Next, barHeight, ref left);
            PlaceButton(bar.Last, barHeight, ref left);
            PlaceLabel(bar.Mark, barHeight, ref left);
            PlaceEdit(bar.PageEdit, barHeight, ref left);
            PlaceLabel(bar.PageLabel, barHeight, ref left);
            PlaceButton(bar.Go, barHeight, ref left);
            if (bar.LinesLabel != null)
            {
                int gap = right - left;
                if (gap < 24)
                {
                    bar.LinesLabel.Visible = false;
                }
                else
                {
                    FitLinesLabel(bar.LinesLabel);
                    if (bar.LinesLabel.Width > gap) bar.LinesLabel.Width = gap;
                    int x = right - bar.LinesLabel.Width;
                    if (x < left) x = left;
                    bar.LinesLabel.Visible = true;
                    bar.LinesLabel.Location = new Point(x, CenterY(barHeight, bar.LinesLabel.Height));
                }
            }
            // Keeps the upload button above any navigation control it overlaps when the footer is
            // narrow.
            if (bar.Upload != null) bar.Upload.BringToFront();
        }

        /// <summary>
        /// Centres a control vertically; a 40-high control in a 64-high bar gets y = 12, and a
        /// taller control gets 0.
        /// </summary>
        private static int CenterY(int barHeight, int height)
        {
            int y = (barHeight - height) / 2;
            return y > 0 ? y : 0;
        }

        private static void PlaceButton(SimpleButton button, int barHeight, ref int x)
        {
            if (button == null) return;
            button.Location = new Point(x, CenterY(barHeight, button.Height));
            x = x + button.Width + PagerGap;
        }

        private static void PlaceLabel(LabelControl label, int barHeight, ref int x)
        {
            if (label == null) return;
            label.Location = new Point(x, CenterY(barHeight, label.Height));
            x = x + label.Width + PagerGap;
        }

        private static void PlaceEdit(TextEdit edit, int barHeight, ref int x)
        {
            if (edit == null) return;
            edit.Location = new Point(x, CenterY(barHeight, edit.Height));
            x = x + edit.Width + PagerGap;
        }

        /// <summary>
        /// Navigation shows single pages, so collection is switched off first. ReadPage turns it
        /// back on for page 1 of a data or config file.
        /// </summary>
        private void MovePage(string kind, int page)
        {
            string path = SelectedPath(kind);
            if (string.IsNullOrEmpty(path)) return;
            StateOf(kind).Collecting = false;
            ReadPage(kind, path, page);
        }

        /// <summary>
        /// Text that is not a number is rejected with a message; ReadPage raises values below 1 and
        /// lowers ones past the known page count.
        /// </summary>
        private void JumpPage(string kind)
        {
            PagerBar bar = BarOf(kind);
            if (bar == null) return;
            int page;
            if (!int.TryParse((bar.PageEdit.Text ?? "").Trim(), out page))
            {
                Append("页码不正确。");
                return;
            }
            string path = SelectedPath(kind);
            if (string.IsNullOrEmpty(path))
            {
                Append("请先选择文件。");
                return;
            }
            StateOf(kind).Collecting = false;
            ReadPage(kind, path, page);
        }

        private void UpdatePagers()
        {
            UpdatePager(KindData);
            UpdatePager(KindConfig);
            UpdatePager(KindLog);
        }

        /// <summary>
        /// Refreshes one footer from its state. For example, page 3 of 7 enables all four moves,
        /// and page 1 of 1 enables none of them nor the jump, since jumping needs more than one
        /// page. The page box is not overwritten while it has focus, so typing is not disturbed.
        /// </summary>
        private void UpdatePager(string kind)
        {
            PagerBar bar = BarOf(kind);
            if (bar == null) return;
            FilePageState state = StateOf(kind);
            bool on = _ready && !_busy;
            int page = state.Page < 1 ? 1 : state.Page;
            int pages = state.TotalPages;
            bool loaded = state.Paged && pages > 0;
            bool enabled = on && loaded;
            bar.First.Enabled = enabled && page > 1;
            bar.Prev.Enabled = enabled && page > 1;
            bar.Next.Enabled = enabled && page < pages;
            bar.Last.Enabled = enabled && page < pages;
            bool jump = enabled && pages > 1;
            bar.Go.Enabled = jump;
            bar.PageEdit.Enabled = jump;
            bar.PageLabel.Text = loaded ? "/ " + pages + " 页" : "/ - 页";
            bar.LinesLabel.Text = loaded ? "共 " + state.TotalLines + " 行" : "";
            if (!bar.PageEdit.Focused) bar.PageEdit.Text = loaded ? page.ToString() : "";
            // The layout runs again because the lines label text, and so its fitted width, may
            // have changed.
            if (bar.Panel != null && bar.Panel.Height > 0) LayoutPager(bar, bar.Panel.Height);
        }

        /// <summary>
        /// Used after a raw, non-paged read, so the footer shows no page data and IsPartialFile no
        /// longer applies.
        /// </summary>
        private void ClearPage(string kind)
        {
            FilePageState state = StateOf(kind);
            state.Paged = false;
            state.Full = false;
            state.Collecting = false;
            state.FullText = null;
            state.TotalPages = 0;
            state.TotalLines = 0;
            state.PageLines = 0;
            state.Page = 1;
        }

        /// <summary>
        /// A file is partial only when it is the path shown, not fully collected, paged, and has
        /// more lines than the page shows. For example, PageLines 100 and TotalLines 250 make it
        /// partial.
        /// </summary>
        private static bool IsPartialFile(FilePageState state, string filePath)
        {
            if (state == null || !string.Equals(state.FilePath, filePath, StringComparison.OrdinalIgnoreCase)) return false;
            if (state.Full) return false;
            return state.Paged && state.PageLines > 0 && state.TotalLines > state.PageLines;
        }

        /// <summary>
        /// Builds the text of one page from the gathered line objects and updates the paging state.
        /// For data and config files being collected, it appends the page to FullText and, if more
        /// pages remain, reads the next page at once. Otherwise it shows the final text and records
        /// whether the editor now holds the whole file.
        /// </summary>
        private void ShowFilePage(Pending pending)
        {
            List<VipFileLine> lines = pending.Lines ?? new List<VipFileLine>();
            List<int> order = new List<int>();
            for (int i = 0; i < lines.Count; i++) order.Add(i);
            // List.Sort is not stable, so the original position breaks ties and lines with equal
            // indexes keep their arrival order.
            order.Sort(delegate(int left, int right)
            {
                int cmp = lines[left].lineIndex.CompareTo(lines[right].lineIndex);
                if (cmp != 0) return cmp;
                return left.CompareTo(right);
            });

            int page = pending.Page > 0 ? pending.Page : 1;
            int size = FilePageSize;
            int pages = 0;
            int total = 0;
            for (int i = 0; i < order.Count; i++)
            {
                VipFileLine line = lines[order[i]];
                // Lines are read in sorted order, so the last non-zero page and pageSize win,
                // while the totals keep their maximum.
                if (line.page > 0) page = line.page;
                if (line.pageSize > 0) size = line.pageSize;
                if (line.fileTotalPages > pages) pages = line.fileTotalPages;
                if (line.fileTotalLines > total) total = line.fileTotalLines;
            }
            // At least one page is assumed, so a reply without totals is treated as a single page.
            if (pages < 1) pages = 1;

            bool log = pending.Kind == KindLog;
            // Index of the page's first line; page 3 with size 100 gives 200.
            int origin = (page - 1) * size;
            // Digits in the largest line number; 1234 lines gives a width of 4, so log lines look
            // like " 206|text".
            int width = Math.Max(total, 1).ToString().Length;
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < order.Count; i++)
            {
                VipFileLine line = lines[order[i]];
                string item = line.lineContent ?? "";
                if (log) item = FileLineNo(line.lineIndex, origin).ToString().PadLeft(width) + "|" + item;
                AppendLine(builder, item);
            }
            string pageText = NormalizeNewlines(builder.ToString());

            FilePageState state = StateOf(pending.Kind);
            state.FilePath = pending.FileName ?? "";
            // Log files are never collected, even if Collecting was left set.
            bool collecting = pending.Kind != KindLog && state.Collecting;
            if (collecting)
            {
                // The buffer starts again on page 1, or if it was lost, so a new collection never
                // carries text from a previous one.
                if (page <= 1 || state.FullText == null) state.FullText = new StringBuilder();
                state.FullText.Append(pageText);
            }
            // While collecting with pages left, the text gathered so far is shown and Full stays
            // false, so an upload is refused until the end. The next page is read immediately;
            // this works because FinishChunk cleared _busy before calling here. For a 250-line
            // data file, pages 1, 2 and 3 are read in turn.
            if (collecting && page < pages)
            {
                state.Paged = true;
                state.Full = false;
                state.Page = page;
                state.TotalPages = pages;
                state.TotalLines = total;
                state.PageLines = lines.Count;
                SetMemo(pending.Kind, state.FullText.ToString());
                Append("已读取 " + state.FilePath + "。第 " + page + "/" + pages + " 页，继续读取下一页。");
                ReadPage(pending.Kind, state.FilePath, page + 1);
                return;
            }

            string whole = collecting && state.FullText != null ? state.FullText.ToString() : pageText;
            SetMemo(pending.Kind, whole);
            state.Paged = true;
            state.Collecting = false;
            // The editor counts as full after collecting through the last page, or for a one-page
            // data or config file. A full file is then shown as page 1 of 1 with PageLines equal
            // to the total, which also satisfies the tail check in UploadSelected.
            state.Full = collecting || (pending.Kind != KindLog && pages <= 1);
            state.Page = state.Full ? 1 : page;
            state.TotalPages = state.Full ? 1 : pages;
            state.TotalLines = total;
            state.PageLines = state.Full ? total : lines.Count;
            state.FullText = null;
            // The loaded counts mirror this page so the tail check in UploadSelected uses the same
            // numbers as IsPartialFile.
            _loadedPath = state.FilePath;
            _loadedTotal = total;
            _loadedReturn = state.PageLines;
            PagerBar bar = BarOf(pending.Kind);
            // The page box is set directly because UpdatePager leaves it alone while it has focus.
            if (bar != null) bar.PageEdit.Text = state.Page.ToString();
            if (state.Full && pages > 1) Append("已读取 " + state.FilePath + "。共 " + total + " 行，可以修改后上传。");
            else Append("已读取 " + state.FilePath + "。第 " + page + "/" + pages + " 页，本页 " + lines.Count + " 行，共 " + total + " 行。");
        }

        /// <summary>
        /// Any kind other than config or log maps to the data pager.
        /// </summary>
        private PagerBar BarOf(string kind)
        {
            if (kind == KindConfig) return _pagerConfig;
            if (kind == KindLog) return _pagerLog;
            return _pagerData;
        }

        private FilePageState StateOf(string kind)
        {
            FilePageState state;
            if (!_pageState.TryGetValue(kind, out state))
            {
                state = new FilePageState();
                _pageState[kind] = state;
            }
            return state;
        }

        private string SelectedPath(string kind)
        {
            return SelectedPath(kind, ListOf(kind));
        }

        private string SelectedPath(string kind, DevExpress.XtraEditors.ListBoxControl list)
        {
            string name = SelectedName(list);
            if (string.IsNullOrEmpty(name)) return null;
            return JoinFilePath(kind, name);
        }

        // 列表里只有文件名时补上所列的目录；带了路径分隔符就原样用。
        private string JoinFilePath(string kind, string fileName)
        {
            string name = (fileName ?? "").Replace('\\', '/');
            if (name.Length == 0) return "";
            if (name.IndexOf('/') < 0)
            {
                string dir = ListedDir(kind);
                if (dir.Length > 0) name = dir + "/" + name;
            }
            return name;
        }

        /// <summary>
        /// An index at or past the page origin is taken as absolute; a smaller one is taken as
        /// relative to the page. The result counts from 1.
        /// </summary>
        private static int FileLineNo(int lineIndex, int origin)
        {
            int line = lineIndex >= origin ? lineIndex : origin + lineIndex;
            return line + 1;
        }

        /// <summary>
        /// Gives the log editor a fixed-width font so the padded line numbers line up. It falls
        /// back to the generic monospace family if creating the named font throws
        /// ArgumentException. Word wrap is off and both scroll bars are on, so each file line stays
        /// on one screen line.
        /// </summary>
        private void ApplyLogTextStyle()
        {
            float size = memoLog.Font != null && memoLog.Font.Size > 0 ? memoLog.Font.Size : 9f;
            Font font;
            try
            {
                font = new Font("NSimSun", size);
            }
            catch (ArgumentException)
            {
                font = new Font(FontFamily.GenericMonospace, size);
            }
            memoLog.Properties.Appearance.Font = font;
            memoLog.Properties.Appearance.Options.UseFont = true;
            memoLog.Properties.AppearanceReadOnly.Font = font;
            memoLog.Properties.AppearanceReadOnly.Options.UseFont = true;
            memoLog.Properties.WordWrap = false;
            memoLog.Properties.ScrollBars = ScrollBars.Both;
        }

        private static string NormalizeNewlines(string text)
        {
            // CRLF is collapsed first so the later steps don't double it; "a\nb\rc\r\n" becomes
            // "a\r\nb\r\nc\r\n".
            return (text ?? "").Replace("\r\n", "\n").Replace("\r", "\n").Replace("\n", "\r\n");
        }

        /// <summary>
        /// Returns false when the text holds no line-shaped objects or none of them deserializes.
        /// FinishChunk then treats the chunk as raw text, unless the request is already in line
        /// mode.
        /// </summary>
        private static bool TryParseFileLines(string text, out List<VipFileLine> lines)
        {
            lines = new List<VipFileLine>();
            List<string> objects = SplitFileLineObjects(text);
            if (objects.Count == 0) return false;
            for (int i = 0; i < objects.Count; i++)
            {
                VipFileLine line = JsonHelper.DeserializeAppData<VipFileLine>(objects[i]);
                if (line != null) lines.Add(line);
            }
            return lines.Count > 0;
        }

        /// <summary>
        /// Returns the first error among the lines: a non-empty status other than "success", case
        /// ignored. The line's content is used as the message, or a generic text with the status if
        /// the content is empty. Null means no error.
        /// </summary>
        private static string LineError(List<VipFileLine> lines)
        {
            if (lines == null) return null;
            for (int i = 0; i < lines.Count; i++)
            {
                VipFileLine line = lines[i];
                if (line == null) continue;
                if (string.IsNullOrEmpty(line.status) || line.status.Equals("success", StringComparison.OrdinalIgnoreCase)) continue;
                if (!string.IsNullOrEmpty(line.lineContent)) return line.lineContent;
                return "读取失败。" + line.status;
            }
            return null;
        }

        /// <summary>
        /// Splits a body holding one or more top-level JSON objects, alone, back to back or inside
        /// an array, and keeps only the objects that have a top-level key "lineContent" or
        /// "fileTotalPages". It tracks strings and escapes so braces and commas inside values are
        /// ignored. Keys are recognised only at depth 1, after "{" or ",". An object left unclosed
        /// at the end of the text is dropped.
        /// </summary>
        private static List<string> SplitFileLineObjects(string text)
        {
            List<string> result = new List<string>();
            if (string.IsNullOrEmpty(text)) return result;
            int depth = 0;
            int start = -1;
            bool inString = false;
            bool escaped = false;
            bool expectKey = false;
            bool lineType = false;
            int keyStart = -1;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (inString)
                {
                    if (escaped)
                    {
                        escaped = false;
                        continue;
                    }
                    if (c == '\\')
                    {
                        escaped = true;
                        continue;
                    }
                    if (c == '"')
                    {
                        inString = false;
                        if (keyStart >= 0)
                        {
                            string key = text.Substring(keyStart, i - keyStart);
                            if (key == "lineContent" || key == "fileTotalPages") lineType = true;
                            keyStart = -1;
                        }
                    }
                    continue;
                }
                if (c == '"')
                {
                    inString = true;
                    // A string opened right after "{" or "," at depth 1 is a key; expectKey is
                    // then cleared, so the value string after ":" is not taken as a key.
                    if (depth == 1 && expectKey) keyStart = i + 1;
                    expectKey = false;
                    continue;
                }
                if (c == '{')
                {
                    if (depth == 0)
                    {
                        start = i;
                        lineType = false;
                    }
                    depth++;
                    if (depth == 1) expectKey = true;
                    continue;
                }
                if (c == '}')
                {
                    if (depth > 0) depth--;
                    if (depth == 0 && start >= 0)
                    {
                        if (lineType) result.Add(text.Substring(start, i - start + 1));
                        start = -1;
                        lineType = false;
                    }
                    continue;
                }
                if (c == ',' && depth == 1) expectKey = true;
            }
            return result;
        }

        /// <summary>
        /// Appends a line to the service log editor by rewriting its whole text, then scrolls to
        /// the end. Empty messages and a disposed editor are ignored.
        /// </summary>
        private void Append(string text)
        {
            if (string.IsNullOrEmpty(text) || memoServer == null || memoServer.IsDisposed) return;
            string old = memoServer.Text ?? "";
            memoServer.Text = old.Length == 0 ? text : old + Environment.NewLine + text;
            ScrollLogToEnd();
        }

        private void ScrollLogToEnd()
        {
            if (memoServer == null || memoServer.IsDisposed || !memoServer.IsHandleCreated) return;
            ScrollLogToEndNow();
            // Scrolls now and once more after queued messages have run, so the caret lands at the
            // end after the editor has processed the new text.
            memoServer.BeginInvoke((Action)ScrollLogToEndNow);
        }

        private void ScrollLogToEndNow()
        {
            if (memoServer == null || memoServer.IsDisposed) return;
            int end = memoServer.Text == null ? 0 : memoServer.Text.Length;
            memoServer.SelectionStart = end;
            memoServer.SelectionLength = 0;
            memoServer.ScrollToCaret();
            ScrollTextBoxToEnd(memoServer);
        }

        /// <summary>
        /// Searches the editor's child controls for the inner text box and scrolls that one too;
        /// the search stops at the first text box in each branch.
        /// </summary>
        private static void ScrollTextBoxToEnd(Control parent)
        {
            if (parent == null) return;
            TextBoxBase textBox = parent as TextBoxBase;
            if (textBox != null)
            {
                textBox.SelectionStart = textBox.TextLength;
                textBox.SelectionLength = 0;
                textBox.ScrollToCaret();
                return;
            }
            foreach (Control child in parent.Controls) ScrollTextBoxToEnd(child);
        }

        /// <summary>
        /// Counts each "\n" and adds one for a final line without a break; "\r" alone is ignored.
        /// "a\r\nb" gives 2, "a\n" gives 1 and "\n\n" gives 2.
        /// </summary>
        private static int CountLines(string text)
        {
            if (string.IsNullOrEmpty(text)) return 0;
            int n = 0;
            bool tail = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\n')
                {
                    n++;
                    tail = false;
                    continue;
                }
                if (c == '\r') continue;
                tail = true;
            }
            if (tail) n++;
            return n;
        }

        /// <summary>
        /// Sizes the label to the larger of the DevExpress best size and the GDI text width, plus
        /// PagerPadding. An empty label gets 8 pixels. An exception from CalcBestSize is swallowed
        /// and counts as 0.
        /// </summary>
        private static void FitLinesLabel(LabelControl label)
        {
            if (label == null) return;
            string text = label.Text ?? "";
            int width = 8;
            if (text.Length > 0)
            {
                int best = 0;
                try
                {
                    best = label.CalcBestSize().Width;
                }
                catch (Exception)
                {
                }
                Font font = label.Appearance.Font ?? label.Font;
                width = Math.Max(best, System.Windows.Forms.TextRenderer.MeasureText(text, font).Width) + PagerPadding;
            }
            if (width < 8) width = 8;
            if (label.Width != width) label.Size = new Size(width, label.Height);
        }

        /// <summary>
        /// Callbacks are dropped if the form is disposed or has no handle yet. Calls from other
        /// threads are queued with BeginInvoke, which does not block the DLL thread; calls already
        /// on the UI thread run at once.
        /// </summary>
        private void Post(Action action)
        {
            if (IsDisposed || !IsHandleCreated) return;
            if (InvokeRequired) BeginInvoke(action);
            else action();
        }

        /// <summary>
        /// The close is checked again inside the delegate, since the form may be disposed, or bound
        /// to another service, by the time it runs on the UI thread.
        /// </summary>
        private void OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (IsDisposed) return;
            AppAssetType accountType = e.LogoutedAccountType;
            Action close = delegate
            {
                if (IsDisposed || !ShouldCloseOnLogout(accountType)) return;
                Close();
            };
            if (IsHandleCreated && InvokeRequired) BeginInvoke(close);
            else close();
        }

        /// <summary>
        /// A stock logout closes the form bound to market "1" and a credit logout the one bound to
        /// market "2"; either closes it when no market is known. Other account types never close
        /// it.
        /// </summary>
        private bool ShouldCloseOnLogout(AppAssetType accountType)
        {
            string market = BoundMarket();
            if (accountType == AppAssetType.StockAccount) return market == "1" || market.Length == 0;
            if (accountType == AppAssetType.CreditAccount) return market == "2" || market.Length == 0;
            return false;
        }

        /// <summary>
        /// The market of the selected service, else the first service that has one, else "".
        /// </summary>
        private string BoundMarket()
        {
            VipConOrderServiceMatch current = Current();
            if (current != null && !string.IsNullOrEmpty(current.Market)) return current.Market;
            if (_services == null) return "";
            foreach (VipConOrderServiceMatch service in _services)
            {
                if (service != null && !string.IsNullOrEmpty(service.Market)) return service.Market;
            }
            return "";
        }

        /// <summary>
        /// The handler is removed from the static logout event so the closed form is no longer
        /// called. The DLL connection is closed, and the shared instance is cleared only if it is
        /// this form.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            AppAccountLogouedHandler.Default.OnAccountLogouted -= OnAccountLogouted;
            VipDllNative.Exit();
            if (_form == this) _form = null;
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Filters names by extension, case ignored: .xml and .ini for config, .log for log, .csv
        /// and .txt for data; an unknown kind accepts everything. For example "a.CSV" is shown on
        /// the data tab.
        /// </summary>
        private static bool MatchKind(string kind, string name)
        {
            string extension = ExtensionOf(name);
            if (kind == KindConfig) return extension.Equals(".xml", StringComparison.OrdinalIgnoreCase) || extension.Equals(".ini", StringComparison.OrdinalIgnoreCase);
            if (kind == KindLog) return extension.Equals(".log", StringComparison.OrdinalIgnoreCase);
            if (kind == KindData) return extension.Equals(".csv", StringComparison.OrdinalIgnoreCase) || extension.Equals(".txt", StringComparison.OrdinalIgnoreCase);
            return true;
        }

        /// <summary>
        /// Only a dot after the last path separator counts, and a trailing dot gives no extension;
        /// "dir.v1/file" and "a." both give "".
        /// </summary>
        private static string ExtensionOf(string name)
        {
            if (string.IsNullOrEmpty(name)) return "";
            int slash = Math.Max(name.LastIndexOf('/'), name.LastIndexOf('\\'));
            int dot = name.LastIndexOf('.');
            if (dot <= slash || dot == name.Length - 1) return "";
            return name.Substring(dot);
        }

        /// <summary>
        /// The counts are reset before parsing, so a reply that is not a JSON object leaves them at
        /// 0 and later passes the tail check.
        /// </summary>
        private void RememberLoaded(string filePath, string text)
        {
            _loadedPath = filePath ?? "";
            _loadedTotal = 0;
            _loadedReturn = 0;
            VipDownloadResponse response = ParseDownload(text);
            if (response == null) return;
            _loadedTotal = response.totalLines;
            _loadedReturn = response.returnLines;
        }

        /// <summary>
        /// Adds a note only when the server returned fewer lines than the file has, such as 200 of
        /// 5000.
        /// </summary>
        private static string TailNote(string text)
        {
            VipDownloadResponse response = ParseDownload(text);
            if (response == null || response.returnLines <= 0 || response.totalLines <= response.returnLines) return "";
            return "服务端只返回末尾 " + response.returnLines + "/" + response.totalLines + " 行。";
        }

        /// <summary>
        /// Only text that starts with "{" is parsed; anything else gives null.
        /// </summary>
        private static VipDownloadResponse ParseDownload(string text)
        {
            string json = (text ?? "").Trim();
            if (!json.StartsWith("{")) return null;
            return JsonHelper.DeserializeAppData<VipDownloadResponse>(json);
        }

        /// <summary>
        /// Peels up to eight nested response layers, since a reply's content can itself be another
        /// response. It stops as soon as a layer can't be unwrapped, then normalises line breaks
        /// for the editor.
        /// </summary>
        private static string FileText(string text)
        {
            string value = text ?? "";
            for (int i = 0; i < 8; i++)
            {
                string inner = PeelDownload(value);
                if (inner == null) break;
                value = inner;
            }
            return NormalizeNewlines(value);
        }

        /// <summary>
        /// Unwraps one layer: content is preferred over fileContent, and an array of strings is
        /// joined with line breaks. It returns null when there is nothing to unwrap or the result
        /// equals the input, which ends the loop in FileText.
        /// </summary>
        private static string PeelDownload(string text)
        {
            string json = (text ?? "").Trim();
            if (!json.StartsWith("{")) return null;
            VipDownloadResponse response = ParseDownload(json);
            if (response == null) return null;
            string content = ContentText(response.content) ?? response.fileContent;
            if (content == null) return null;
            content = content.Trim();
            if (content.StartsWith("["))
            {
                List<string> lines = JsonHelper.DeserializeAppData<List<string>>(content);
                if (lines != null) content = JoinLines(lines);
            }
            return content != json ? content : null;
        }

        /// <summary>
        /// A string is used as it is, any other sequence is joined one item per line with nulls as
        /// empty lines, and any other value is converted to a string.
        /// </summary>
        private static string ContentText(object content)
        {
            if (content == null) return null;
            string text = content as string;
            if (text != null) return text;
            System.Collections.IEnumerable list = content as System.Collections.IEnumerable;
            if (list == null) return Convert.ToString(content);
            StringBuilder builder = new StringBuilder();
            foreach (object item in list) AppendLine(builder, item == null ? "" : item.ToString());
            return builder.ToString();
        }

        private static string JoinLines(IEnumerable<string> lines)
        {
            StringBuilder builder = new StringBuilder();
            foreach (string line in lines) AppendLine(builder, line ?? "");
            return builder.ToString();
        }

        /// <summary>
        /// A line break is added unless the line already ends with one, so "b" becomes "b\n", "a\r"
        /// stays as it is, and an empty line becomes "\n".
        /// </summary>
        private static void AppendLine(StringBuilder builder, string line)
        {
            builder.Append(line);
            if (line.Length == 0 || (line[line.Length - 1] != '\n' && line[line.Length - 1] != '\r')) builder.Append('\n');
        }

        #region Windows Form Designer generated code

        private DevExpress.XtraEditors.SplitContainerControl splitMain;
        private DevExpress.XtraEditors.LabelControl lblService;
        private DevExpress.XtraEditors.ComboBoxEdit comboService;
        private DevExpress.XtraEditors.LabelControl lblPath;
        private DevExpress.XtraEditors.SimpleButton btnStart;
        private DevExpress.XtraEditors.SimpleButton btnStop;
        private DevExpress.XtraEditors.SimpleButton btnRestart;
        private DevExpress.XtraEditors.SimpleButton btnStatus;
        private DevExpress.XtraEditors.MemoEdit memoServer;
        private DevExpress.XtraTab.XtraTabControl tabFiles;
        private DevExpress.XtraTab.XtraTabPage pageData;
        private DevExpress.XtraEditors.SplitContainerControl splitData;
        private DevExpress.XtraEditors.ListBoxControl listData;
        private DevExpress.XtraEditors.MemoEdit memoData;
        private DevExpress.XtraEditors.SimpleButton btnUploadData;
        private DevExpress.XtraTab.XtraTabPage pageConfig;
        private DevExpress.XtraEditors.SplitContainerControl splitConfig;
        private DevExpress.XtraEditors.ListBoxControl listConfig;
        private DevExpress.XtraEditors.MemoEdit memoConfig;
        private DevExpress.XtraEditors.SimpleButton btnUploadConfig;
        private DevExpress.XtraTab.XtraTabPage pageLog;
        private DevExpress.XtraEditors.SplitContainerControl splitLog;
        private DevExpress.XtraEditors.ListBoxControl listLog;
        private DevExpress.XtraEditors.MemoEdit memoLog;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the static layout. Several settings here are replaced at run time:
        /// ApplyServerButtons sets the visibility of the process buttons, LayoutServerButtons sets
        /// their positions, and BuildPager undocks the editors and moves the upload buttons into
        /// the footers.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.lblService = new DevExpress.XtraEditors.LabelControl();
            this.comboService = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPath = new DevExpress.XtraEditors.LabelControl();
            this.btnStart = new DevExpress.XtraEditors.SimpleButton();
            this.btnStop = new DevExpress.XtraEditors.SimpleButton();
            this.btnRestart = new DevExpress.XtraEditors.SimpleButton();
            this.btnStatus = new DevExpress.XtraEditors.SimpleButton();
            this.memoServer = new DevExpress.XtraEditors.MemoEdit();
            this.tabFiles = new DevExpress.XtraTab.XtraTabControl();
            this.pageData = new DevExpress.XtraTab.XtraTabPage();
            this.splitData = new DevExpress.XtraEditors.SplitContainerControl();
            this.listData = new DevExpress.XtraEditors.ListBoxControl();
            this.memoData = new DevExpress.XtraEditors.MemoEdit();
            this.btnUploadData = new DevExpress.XtraEditors.SimpleButton();
            this.pageConfig = new DevExpress.XtraTab.XtraTabPage();
            this.splitConfig = new DevExpress.XtraEditors.SplitContainerControl();
            this.listConfig = new DevExpress.XtraEditors.ListBoxControl();
            this.memoConfig = new DevExpress.XtraEditors.MemoEdit();
            this.btnUploadConfig = new DevExpress.XtraEditors.SimpleButton();
            this.pageLog = new DevExpress.XtraTab.XtraTabPage();
            this.splitLog = new DevExpress.XtraEditors.SplitContainerControl();
            this.listLog = new DevExpress.XtraEditors.ListBoxControl();
            this.memoLog = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            this.splitMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFiles)).BeginInit();
            this.tabFiles.SuspendLayout();
            this.pageData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitData)).BeginInit();
            this.splitData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoData.Properties)).BeginInit();
            this.pageConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitConfig)).BeginInit();
            this.splitConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoConfig.Properties)).BeginInit();
            this.pageLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitLog)).BeginInit();
            this.splitLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoLog.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitMain
            // 
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.Horizontal = false;
            this.splitMain.Location = new System.Drawing.Point(0, 0);
            this.splitMain.Name = "splitMain";
            // 
            // splitMain.Panel1
            // 
            this.splitMain.Panel1.Controls.Add(this.memoServer);
            this.splitMain.Panel1.Controls.Add(this.btnStatus);
            this.splitMain.Panel1.Controls.Add(this.btnRestart);
            this.splitMain.Panel1.Controls.Add(this.btnStop);
            this.splitMain.Panel1.Controls.Add(this.btnStart);
            this.splitMain.Panel1.Controls.Add(this.lblPath);
            this.splitMain.Panel1.Controls.Add(this.comboService);
            this.splitMain.Panel1.Controls.Add(this.lblService);
            this.splitMain.Panel1.Text = "Panel1";
            // 
            // splitMain.Panel2
            // 
            this.splitMain.Panel2.Controls.Add(this.tabFiles);
            this.splitMain.Panel2.Text = "Panel2";
            this.splitMain.Size = new System.Drawing.Size(984, 641);
            this.splitMain.SplitterPosition = 220;
            this.splitMain.TabIndex = 0;
            // 
            // lblService
            // 
            this.lblService.Location = new System.Drawing.Point(12, 16);
            this.lblService.Name = "lblService";
            this.lblService.Size = new System.Drawing.Size(24, 14);
            this.lblService.TabIndex = 0;
            this.lblService.Text = "服务";
            // 
            // comboService
            // 
            this.comboService.Location = new System.Drawing.Point(48, 12);
            this.comboService.Name = "comboService";
            this.comboService.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboService.Size = new System.Drawing.Size(180, 20);
            this.comboService.TabIndex = 1;
            this.comboService.SelectedIndexChanged += new System.EventHandler(this.comboService_SelectedIndexChanged);
            // 
            // lblPath
            // 
            this.lblPath.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPath.Location = new System.Drawing.Point(240, 16);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(520, 14);
            this.lblPath.TabIndex = 2;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(780, 10);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(80, 26);
            this.btnStart.TabIndex = 3;
            this.btnStart.Text = "启动";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(870, 10);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(80, 26);
            this.btnStop.TabIndex = 4;
            this.btnStop.Text = "关闭";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnRestart
            // 
            this.btnRestart.Location = new System.Drawing.Point(690, 10);
            this.btnRestart.Name = "btnRestart";
            this.btnRestart.Size = new System.Drawing.Size(80, 26);
            this.btnRestart.TabIndex = 6;
            this.btnRestart.Text = "重启";
            this.btnRestart.Visible = false;
            this.btnRestart.Click += new System.EventHandler(this.btnRestart_Click);
            // 
            // btnStatus
            // 
            this.btnStatus.Location = new System.Drawing.Point(584, 10);
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.Size = new System.Drawing.Size(96, 26);
            this.btnStatus.TabIndex = 7;
            this.btnStatus.Text = "进程状态";
            this.btnStatus.Visible = false;
            this.btnStatus.Click += new System.EventHandler(this.btnStatus_Click);
            // 
            // memoServer
            // 
            this.memoServer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoServer.Location = new System.Drawing.Point(12, 46);
            this.memoServer.Name = "memoServer";
            this.memoServer.Size = new System.Drawing.Size(960, 168);
            this.memoServer.TabIndex = 5;
            // 
            // tabFiles
            // 
            this.tabFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFiles.Location = new System.Drawing.Point(0, 0);
            this.tabFiles.Name = "tabFiles";
            this.tabFiles.SelectedTabPage = this.pageData;
            this.tabFiles.Size = new System.Drawing.Size(984, 411);
            this.tabFiles.TabIndex = 0;
            this.tabFiles.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageData,
            this.pageConfig,
            this.pageLog});
            // 
            // pageData
            // 
            this.pageData.Controls.Add(this.splitData);
            this.pageData.Name = "pageData";
            this.pageData.Size = new System.Drawing.Size(978, 382);
            this.pageData.Text = "数据";
            // 
            // splitData
            // 
            this.splitData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitData.Location = new System.Drawing.Point(0, 0);
            this.splitData.Name = "splitData";
            // 
            // splitData.Panel1
            // 
            this.splitData.Panel1.Controls.Add(this.listData);
            this.splitData.Panel1.Text = "Panel1";
            // 
            // splitData.Panel2
            // 
            this.splitData.Panel2.Controls.Add(this.btnUploadData);
            this.splitData.Panel2.Controls.Add(this.memoData);
            this.splitData.Panel2.Text = "Panel2";
            this.splitData.Size = new System.Drawing.Size(978, 382);
            this.splitData.SplitterPosition = 240;
            this.splitData.TabIndex = 0;
            // 
            // listData
            // 
            this.listData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listData.Location = new System.Drawing.Point(0, 0);
            this.listData.Name = "listData";
            this.listData.Size = new System.Drawing.Size(240, 382);
            this.listData.TabIndex = 0;
            this.listData.SelectedIndexChanged += new System.EventHandler(this.listData_SelectedIndexChanged);
            // 
            // memoData
            // 
            this.memoData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoData.Location = new System.Drawing.Point(8, 8);
            this.memoData.Name = "memoData";
            this.memoData.Size = new System.Drawing.Size(716, 330);
            this.memoData.TabIndex = 0;
            // 
            // btnUploadData
            // 
            this.btnUploadData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUploadData.Location = new System.Drawing.Point(644, 346);
            this.btnUploadData.Name = "btnUploadData";
            this.btnUploadData.Size = new System.Drawing.Size(80, 26);
            this.btnUploadData.TabIndex = 1;
            this.btnUploadData.Text = "上传";
            this.btnUploadData.Click += new System.EventHandler(this.btnUploadData_Click);
            // 
            // pageConfig
            // 
            this.pageConfig.Controls.Add(this.splitConfig);
            this.pageConfig.Name = "pageConfig";
            this.pageConfig.Size = new System.Drawing.Size(978, 382);
            this.pageConfig.Text = "配置";
            // 
            // splitConfig
            // 
            this.splitConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitConfig.Location = new System.Drawing.Point(0, 0);
            this.splitConfig.Name = "splitConfig";
            // 
            // splitConfig.Panel1
            // 
            this.splitConfig.Panel1.Controls.Add(this.listConfig);
            this.splitConfig.Panel1.Text = "Panel1";
            // 
            // splitConfig.Panel2
            // 
            this.splitConfig.Panel2.Controls.Add(this.btnUploadConfig);
            this.splitConfig.Panel2.Controls.Add(this.memoConfig);
            this.splitConfig.Panel2.Text = "Panel2";
            this.splitConfig.Size = new System.Drawing.Size(978, 382);
            this.splitConfig.SplitterPosition = 240;
            this.splitConfig.TabIndex = 0;
            // 
            // listConfig
            // 
            this.listConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listConfig.Location = new System.Drawing.Point(0, 0);
            this.listConfig.Name = "listConfig";
            this.listConfig.Size = new System.Drawing.Size(240, 382);
            this.listConfig.TabIndex = 0;
            this.listConfig.SelectedIndexChanged += new System.EventHandler(this.listConfig_SelectedIndexChanged);
            // 
            // memoConfig
            // 
            this.memoConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoConfig.Location = new System.Drawing.Point(8, 8);
            this.memoConfig.Name = "memoConfig";
            this.memoConfig.Size = new System.Drawing.Size(716, 330);
            this.memoConfig.TabIndex = 0;
            // 
            // btnUploadConfig
            // 
            this.btnUploadConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUploadConfig.Location = new System.Drawing.Point(644, 346);
            this.btnUploadConfig.Name = "btnUploadConfig";
            this.btnUploadConfig.Size = new System.Drawing.Size(80, 26);
            this.btnUploadConfig.TabIndex = 1;
            this.btnUploadConfig.Text = "上传";
            this.btnUploadConfig.Click += new System.EventHandler(this.btnUploadConfig_Click);
            // 
            // pageLog
            // 
            this.pageLog.Controls.Add(this.splitLog);
            this.pageLog.Name = "pageLog";
            this.pageLog.Size = new System.Drawing.Size(978, 382);
            this.pageLog.Text = "日志";
            // 
            // splitLog
            // 
            this.splitLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitLog.Location = new System.Drawing.Point(0, 0);
            this.splitLog.Name = "splitLog";
            // 
            // splitLog.Panel1
            // 
            this.splitLog.Panel1.Controls.Add(this.listLog);
            this.splitLog.Panel1.Text = "Panel1";
            // 
            // splitLog.Panel2
            // 
            this.splitLog.Panel2.Controls.Add(this.memoLog);
            this.splitLog.Panel2.Text = "Panel2";
            this.splitLog.Size = new System.Drawing.Size(978, 382);
            this.splitLog.SplitterPosition = 240;
            this.splitLog.TabIndex = 0;
            // 
            // listLog
            // 
            this.listLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listLog.Location = new System.Drawing.Point(0, 0);
            this.listLog.Name = "listLog";
            this.listLog.Size = new System.Drawing.Size(240, 382);
            this.listLog.TabIndex = 0;
            this.listLog.SelectedIndexChanged += new System.EventHandler(this.listLog_SelectedIndexChanged);
            // 
            // memoLog
            // 
            this.memoLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoLog.Location = new System.Drawing.Point(0, 0);
            this.memoLog.Name = "memoLog";
            this.memoLog.Properties.ReadOnly = true;
            this.memoLog.Size = new System.Drawing.Size(728, 382);
            this.memoLog.TabIndex = 0;
            // 
            // VipConOrderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 641);
            this.Controls.Add(this.splitMain);
            this.Name = "VipConOrderForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "自定义条件单";
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            this.splitMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboService.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFiles)).EndInit();
            this.tabFiles.ResumeLayout(false);
            this.pageData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitData)).EndInit();
            this.splitData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoData.Properties)).EndInit();
            this.pageConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitConfig)).EndInit();
            this.splitConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoConfig.Properties)).EndInit();
            this.pageLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitLog)).EndInit();
            this.splitLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoLog.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
