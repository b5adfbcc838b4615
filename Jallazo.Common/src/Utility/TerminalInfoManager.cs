/*
 * Builds semicolon-separated terminal identification strings from connection addresses and local
 * hardware identifiers. The three SetupConnectionInfo overloads copy the addresses and MAC
 * reported by each trading API connection into per-asset fields and set a flag. GetIP later reads
 * the field matching an asset type and falls back to loopback placeholders while that flag is
 * unset, so real values appear only after the matching overload has run. GetDisk gathers host
 * name, disk serial, CPU id, a summary of the application's drive and a volume serial through WMI,
 * Win32 calls and DiskSerialWin32. The device-info methods join both sources into KEY=value; pairs
 * ending with a version tag, while the node-address overload takes its network values from live
 * sockets and adapters instead of the stored connections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Management;
using System.IO;
using Jallazo.Common.structs;

namespace Jallazo.Common.Utility
{
    // General class for handling user's system resources.
    public class TerminalInfoManager
    {
        /// <summary>
        /// Shared instance; the constructor is private, so connection info set through
        /// SetupConnectionInfo is held here and read back by any caller of Default.
        /// </summary>
        public static readonly TerminalInfoManager Default = new TerminalInfoManager();

        /// <summary>
        /// Per-asset copies of connection info; each is read only while its matching has...Conn
        /// flag is true.
        /// </summary>
        CTORATstpConnectionInfoField stkConnInfo;
        CTORATstpConnectionInfoField crtConnInfo;
        CTORATstpConnectionInfoField optConnInfo;

        /// <summary>
        /// Win32 volume query; GetVolumeSerialNumber passes null name buffers with zero sizes, so
        /// only the serial, component length and flags come back.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern bool GetVolumeInformation(
            string lpRootPathName,
            string lpVolumeNameBuffer,
            int nVolumeNameSize,
            out uint lpVolumeSerialNumber,
            out uint lpMaximumComponentLength,
            out uint lpFileSystemFlags,
            string lpFileSystemNameBuffer,
            int nFileSystemNameSize);
        /// <summary>
        /// Each flag is set only by its matching SetupConnectionInfo overload and never cleared
        /// here; GetIP and GetMacAddress check it before touching the stored info.
        /// </summary>
        bool hasStkConn = false;
        bool hasCrtConn = false;
        bool hasOptConn = false;

        string internetIPAddress = "";

        TerminalInfoManager()
        {
        }

        /// <summary>
        /// Returns the MAC of the stock connection with its separators kept; until the stock
        /// overload of SetupConnectionInfo has run it returns an empty string, even if credit or
        /// option info is present.
        /// </summary>
        public string GetMacAddress()
        {
            if (hasStkConn)
            {
                return stkConnInfo.MacAddress;
            }
            else
                return "";
        }

        /// <summary>
        /// Copies the five address fields from the stock API's struct into the shared local type
        /// and logs them, then raises the flag last, so the flag is only true once the copy exists.
        /// </summary>
        public void SetupConnectionInfo(TSTP_TraderAPI.CTORATstpConnectionInfoField connInfo)
        {
            stkConnInfo = new CTORATstpConnectionInfoField()
            {
                InnerIPAddress = connInfo.InnerIPAddress,
                InnerPort = connInfo.InnerPort,
                OuterIPAddress = connInfo.OuterIPAddress,
                OuterPort = connInfo.OuterPort,
                MacAddress = connInfo.MacAddress
            };

            TraceHelper.Default.Info(string.Format("[现货:iip-{0},iport-{1},oip-{2},oport-{3},mac-{4}]", connInfo.InnerIPAddress, connInfo.InnerPort,
                connInfo.OuterIPAddress, connInfo.OuterPort, connInfo.MacAddress));
            hasStkConn = true;
        }

        /// <summary>
        /// Credit counterpart of the stock overload; it fills crtConnInfo, which GetIP reads for
        /// AssetType_Credit.
        /// </summary>
        public void SetupConnectionInfo(TSTP_CreditTraderApi.CTORATstpConnectionInfoField connInfo)
        {
            crtConnInfo = new CTORATstpConnectionInfoField()
            {
                InnerIPAddress = connInfo.InnerIPAddress,
                InnerPort = connInfo.InnerPort,
                OuterIPAddress = connInfo.OuterIPAddress,
                OuterPort = connInfo.OuterPort,
                MacAddress = connInfo.MacAddress
            };

            TraceHelper.Default.Info(string.Format("[两融:iip-{0},iport-{1},oip-{2},oport-{3},mac-{4}]", connInfo.InnerIPAddress, connInfo.InnerPort,
                connInfo.OuterIPAddress, connInfo.OuterPort, connInfo.MacAddress));
            hasCrtConn = true;
        }

        /// <summary>
        /// Takes the option API's own struct type but stores it as the common type in optConnInfo,
        /// enabling the AssetType_Option branch of GetIP.
        /// </summary>
        public void SetupConnectionInfo(TSTP_SPTraderApi .CTORATstpSPConnectionInfoField connInfo)
        {
            optConnInfo = new CTORATstpConnectionInfoField()
            {
                InnerIPAddress = connInfo.InnerIPAddress,
                InnerPort = connInfo.InnerPort,
                OuterIPAddress = connInfo.OuterIPAddress,
                OuterPort = connInfo.OuterPort,
                MacAddress = connInfo.MacAddress
            };

            TraceHelper.Default.Info(string.Format("[期权:iip-{0},iport-{1},oip-{2},oport-{3},mac-{4}]", connInfo.InnerIPAddress, connInfo.InnerPort,
                connInfo.OuterIPAddress, connInfo.OuterPort, connInfo.MacAddress));
            hasOptConn = true;
        }

        /// <summary>
        /// Unlike the asset-type overload, network fields come from the live TCP connection to
        /// nodeAddress and the first active adapter, not from stored connection info, and the
        /// string is returned even when no disk serial was found.
        /// </summary>
        public string GetLocalDeviceInfo(string nodeAddress)
        {
            // 构造终端接口
            StringBuilder terminalInfo = new StringBuilder();
            //获取对外连接IP，port，
            //获取本机对外IP，
            string iip = "0.0.0.0";//internet ip
            string iport = "8888";
            string lip = "0.0.0.0";//local ip
            string mac = "EEEEEEEEEEEEEEEE";

            //获取硬盘序列号，计算机名，CPU序列号
            string hdID = "Dft";
            string pcn = "Dft";
            string cpuID = "Dft";
            string pi = "Dft";
            string vol = "Dft";
            // A failure in either collector is logged and swallowed so the record is still
            // assembled from whatever was gathered; GetDisk runs only if HandleOptionIP completes.
            try
            {
                // Appended before the collectors run, so the PC; prefix is present even when they
                // throw.
                terminalInfo.Append("PC;");
                HandleOptionIP(nodeAddress, out iip, out iport, out lip, out mac);
                GetDisk(out hdID, out pcn, out cpuID, out pi, out vol);
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.Message);
            }
            // Every field ends with a semicolon, giving
            // PC;IIP=...;IPORT=...;LIP=...;MAC=...;HD=...;PCN=...;CPU=...;PI=...;VOL=...; followed
            // by the terminal tag and current version.
            terminalInfo.Append("IIP=" + iip + ";");
            terminalInfo.Append("IPORT=" + iport + ";");
            terminalInfo.Append("LIP=" + lip + ";");
            terminalInfo.Append("MAC=" + mac + ";");
            terminalInfo.Append("HD=" + hdID + ";");
            terminalInfo.Append("PCN=" + pcn + ";");
            terminalInfo.Append("CPU=" + cpuID + ";");
            terminalInfo.Append("PI=" + pi + ";");
            terminalInfo.Append("VOL=" + vol + ";");
            terminalInfo.Append("@Jallazo-PC;V" + Global.CurrentVersion);
            TraceHelper.Default.Info("终端信息:[期权],[" + terminalInfo.ToString() + "]");
            return terminalInfo.ToString();
        }
        private void HandleOptionIP(string nodeAddress, out string iip, out string iport, out string lip, out string mac)
        {
            // Assigned before any call so every out parameter is definitely set, and the caller
            // sees these values if a later step throws.
            iip = "127.0.0.1";
            iport = "8808";
            lip = "127.0.0.1";
            mac = "00-00-00-00-00-00";
            iip = handleOIP();
            if (string.IsNullOrEmpty(iip))
            {
                iip = "127.0.0.1";
            }

            var ipAndPort = handleLIP(nodeAddress);
            // handleLIP fills both parts or neither, and both are required here, so IP and port
            // are always taken or replaced together.
            if (string.IsNullOrEmpty(ipAndPort.Item1) || string.IsNullOrEmpty(ipAndPort.Item2))
            {
                iport = "8808";
                lip = "127.0.0.1";
            }
            else
            {
                lip = ipAndPort.Item1;
                // This is the local client port of the connection, not the server's port.
                iport = ipAndPort.Item2;
            }

            mac = handleMac();
            if (string.IsNullOrEmpty(mac))
            {
                mac = "00-00-00-00-00-00";
            }
        }

        /// <summary>
        /// 获取终端信息
        /// </summary>
        /// <param name="pAstType"></param>
        /// <returns></returns>
        public string GetLocalApexDeviceInfo(AppAssetType pAstType)
        {
            // 构造终端接口
            StringBuilder terminalInfo = new StringBuilder();
            //获取对外连接IP，port，
            //获取本机对外IP，
            string iip = "0.0.0.0";//internet ip
            string iport = "8888";
            string lip = "0.0.0.0";//local ip
            string mac = "EEEEEEEEEEEEEEEE";

            //获取硬盘序列号，计算机名，CPU序列号
            string hdID = "Dft";
            string pcn = "Dft";
            string cpuID = "Dft";
            string pi = "Dft";
            string vol = "Dft";
            // Network fields come from stored connection info through GetIP; unlike
            // GetLocalDeviceInfo(AppAssetType), this variant returns the record even when the disk
            // serial stays Dft or empty, and it does not log the result.
            try
            {
                terminalInfo.Append("PC;");
                GetIP(pAstType, out iip, out iport, out lip, out mac);
                GetDisk(out hdID, out pcn, out cpuID, out pi, out vol);
            }
            catch (Exception ex)
            {
                // Both message and stack trace are logged, then assembly continues with whatever
                // values were set before the throw.
                TraceHelper.Default.Error("GetLocalApexDeviceInfo " + ex.Message);
                TraceHelper.Default.Error("GetLocalApexDeviceInfo " + ex.StackTrace);
            }
            terminalInfo.Append("IIP=" + iip + ";");
            terminalInfo.Append("IPORT=" + iport + ";");
            terminalInfo.Append("LIP=" + lip + ";");
            terminalInfo.Append("MAC=" + mac + ";");
            terminalInfo.Append("HD=" + hdID + ";");
            terminalInfo.Append("PCN=" + pcn + ";");
            terminalInfo.Append("CPU=" + cpuID + ";");
            terminalInfo.Append("PI=" + pi + ";");
            terminalInfo.Append("VOL=" + vol);
            terminalInfo.Append("@Jallazo-PC;V" + Global.CurrentVersion);
            return terminalInfo.ToString();
        }
        // 获取终端及硬件信息
        public string GetLocalDeviceInfo(AppAssetType pAstType)
        {
            // 构造终端接口
            StringBuilder terminalInfo = new StringBuilder();

            //获取对外连接IP，port，
            //获取本机对外IP，
            string iip = "0.0.0.0";//internet ip
            string iport = "8888";
            string lip = "0.0.0.0";//local ip
            string mac = "EEEEEEEEEEEEEEEE";

            //获取硬盘序列号，计算机名，CPU序列号
            string hdID = "Dft";
            string pcn = "Dft";
            string cpuID = "Dft";
            string pi = "Dft";
            string vol = "Dft";
            // If GetIP throws, GetDisk never runs and hdID stays Dft; if GetDisk itself throws,
            // hdID has already been reset to empty by its first assignment. The check below
            // catches both cases.
            try
            {
                terminalInfo.Append("PC;");
                GetIP(pAstType, out iip, out iport, out lip, out mac);
                GetDisk(out hdID, out pcn, out cpuID, out pi, out vol);
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error("GetLocalDeviceInfo " + ex.Message);
                TraceHelper.Default.Error("GetLocalDeviceInfo " + ex.StackTrace);
            }
            // Compliance gate: with no disk serial the method logs that the trading terminal must
            // log in on a physical machine and returns an empty string instead of a partial
            // record, so an empty result means the hardware check failed.
            if (string.IsNullOrEmpty(hdID) || hdID=="Dft")
            {
                TraceHelper.Default.Info("无法获取硬件信息！根据合规要求，交易终端必须在物理机登录。");
                return string.Empty;
            }
            terminalInfo.Append("IIP=" + iip + ";");
            terminalInfo.Append("IPORT=" + iport + ";");
            terminalInfo.Append("LIP=" + lip + ";");
            terminalInfo.Append("MAC=" + mac + ";");
            terminalInfo.Append("HD=" + hdID + ";");
            terminalInfo.Append("PCN=" + pcn + ";");
            terminalInfo.Append("CPU=" + cpuID + ";");
            terminalInfo.Append("PI=" + pi + ";");
            terminalInfo.Append("VOL=" + vol + ";");
            terminalInfo.Append("@Jallazo-PC;V" + Global.CurrentVersion);
            // The log line is labelled with the asset type so records for stock, credit and option
            // sessions can be told apart.
            TraceHelper.Default.Info("终端信息:[" + pAstType.ToString() + "],[" + terminalInfo.ToString() + "]");
            return terminalInfo.ToString();
        }

        //获取本地登录信息
        public string GetLoginInfo(AppAssetType assetType)
        {
            // Builds a short record of local time as yyyyMMddHHmmss plus IIP, LIP and MAC from
            // GetIP; there is no hardware lookup and no exception handling, so any error from
            // GetIP reaches the caller.
            string iip, iport, lip, mac;
            StringBuilder conn = new StringBuilder();
            GetIP(assetType, out iip, out iport, out lip, out mac);

            conn.Append("DateTime=" + DateTime.Now.ToString("yyyyMMddHHmmss") + ";");
            conn.Append("IIP=" + iip + ";");//internet ip
            conn.Append("LIP=" + lip + ";");//local ip
            conn.Append("MAC=" + mac + ";");
            return conn.ToString();
        }

        /// <summary>
        /// Picks the stored connection for the asset type; if its flag is unset or the type matches
        /// no case, the loopback placeholders stay. MAC dashes are stripped, so AA-BB-CC-DD-EE-FF
        /// becomes AABBCCDDEEFF.
        /// </summary>
        public void GetIP(AppAssetType assetType, out string iip, out string iport, out string lip, out string mac)
        {
            iip = "127.0.0.1";
            iport = "8800";
            lip = "127.0.0.1";
            mac = "00:00:00:00:00:00";
            switch (assetType)
            {
                case AppAssetType.AssetType_Stock:
                    if (hasStkConn)
                    {
                        iip = stkConnInfo.OuterIPAddress;
                        iport = stkConnInfo.OuterPort.ToString();
                        lip = stkConnInfo.InnerIPAddress;
                        mac = stkConnInfo.MacAddress.Replace("-", "");
                    }
                    break;
                case AppAssetType.AssetType_Credit:
                    if (hasCrtConn)
                    {
                        iip = crtConnInfo.OuterIPAddress;
                        iport = crtConnInfo.OuterPort.ToString();
                        lip = crtConnInfo.InnerIPAddress;
                        mac = crtConnInfo.MacAddress.Replace("-", "");
                    }
                    break;
                case AppAssetType.AssetType_Option:
                    if (hasOptConn)
                    {
                        iip = optConnInfo.OuterIPAddress;
                        iport = optConnInfo.OuterPort.ToString();
                        lip = optConnInfo.InnerIPAddress;
                        mac = optConnInfo.MacAddress.Replace("-", "");
                    }
                    break;
            }
        }

        /// <summary>
        /// Collects five identifiers, each with fallbacks: host name from DNS; disk serial from
        /// DiskSerialWin32, then Win32_DiskDrive, then Win32_PhysicalMedia; the first non-null
        /// ProcessorId; a summary of the drive holding the current directory; and the C: volume
        /// serial, falling back to Win32_LogicalDisk. Fields start empty, so a source that yields
        /// nothing leaves an empty string rather than Dft.
        /// </summary>
        private void GetDisk(out string hdID, out string pcn, out string cpuID,out string pi,out string vol)
        {
            hdID = string.Empty;
            cpuID = string.Empty;
            pi = string.Empty;
            vol = string.Empty;
            pcn = Dns.GetHostName();

            // Instances are fetched here but only enumerated when the native query returns
            // nothing.
            ManagementClass cimobject1 = new ManagementClass("Win32_DiskDrive");
            ManagementObjectCollection moc1 = cimobject1.GetInstances();

            hdID = DiskSerialWin32.GetPhysicalDriveSerial();
            TraceHelper.Default.Info("1--" + hdID);

            // Second source: the first non-null SerialNumber ends the loop even if it trims to
            // empty, in which case the check below still sends hdID to the third source.
            if (string.IsNullOrEmpty(hdID))
            {
                foreach (ManagementObject mo in moc1.Cast<ManagementObject>())
                {
                    // 2) 先看有没有属性
                    PropertyData pdSerial = mo.Properties["SerialNumber"];
                    if (pdSerial != null)
                    {
                        // 3) 再看属性值是否为 null（可能明确返回了 null）
                        object serialObj = pdSerial.Value;
                        if (serialObj != null)
                        {
                            hdID = serialObj.ToString().Trim();
                            TraceHelper.Default.Info("2--" + hdID);
                            break; // 找到有效序列号，退出循环
                        }
                    }
                }
            }

            if (string.IsNullOrEmpty(hdID))
            {
                // Third source is isolated in its own try: a bad object is logged and skipped, a
                // failed query is logged and hdID stays empty, and neither stops the CPU and
                // volume steps that follow.
                try
                {
                    using var searcher = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_PhysicalMedia WHERE MediaType IS NOT NULL");

                    foreach (ManagementObject mo in searcher.Get().Cast<ManagementObject>())
                    {
                        try
                        {
                            string? serialRaw = mo["SerialNumber"]?.ToString()?.Trim();
                            if (!string.IsNullOrWhiteSpace(serialRaw))
                            {
                                hdID = serialRaw;
                                TraceHelper.Default.Info("3--" + hdID);
                                break; // 找到有效序列号，退出循环
                            }
                        }
                        catch (Exception ex)
                        {
                            // 单个对象解析失败，跳过该对象继续查找
                            TraceHelper.Default.Error("获取磁盘序列号失败: " + ex.Message);
                            TraceHelper.Default.Error(ex.StackTrace??"");
                        }
                        finally
                        {
                            mo.Dispose(); // 确保释放每个非托管引用
                        }
                    }
                }
                catch (Exception ex)
                {
                    // 查询完全失败
                    TraceHelper.Default.Error("获取磁盘失败: " + ex.Message);
                    TraceHelper.Default.Error(ex.StackTrace ?? "");
                }
            }

            // The same variables are reused for a new WMI class; the first processor with a
            // non-null ProcessorId wins, so only one id is reported on multi-processor machines.
            cimobject1 = new ManagementClass("Win32_Processor");
            moc1 = cimobject1.GetInstances();
            foreach (ManagementObject mo in moc1)
            {
                PropertyData pdCpuId = mo.Properties["ProcessorId"];
                if (pdCpuId != null)
                {
                    if (pdCpuId.Value != null)
                    {
                        cpuID = pdCpuId.Value.ToString();
                        break; // 取第一个有效的即可
                    }
                }
            }

            // pi describes the first ready drive whose name contains the first character of the
            // current directory. Size is whole GiB by integer division: a C:\ NTFS drive of
            // 512,110,190,592 bytes is 476.9 GiB and gives C.NTFS.476G.
            DriveInfo[] DI = DriveInfo.GetDrives();
            String appName = Environment.CurrentDirectory;
            Char appDirvename = appName[0];
            foreach (DriveInfo d in DI)
            {
                if (d.IsReady)
                {
                    if (d.Name.IndexOf(appDirvename) >= 0)
                    {
                        pi = string.Format("{0}.{1}.{2}G", d.Name[0], d.DriveFormat,
                            (d.TotalSize / 1024 / 1024 / 1024));
                        break;
                    }
                }
            }
            
            // Always queries C: wherever the application runs; a zero result triggers the WMI
            // fallback. The value is formatted as uppercase hex, so 439041101 becomes 1A2B3C4D.
            uint vsn = GetVolumeSerialNumber("C");
            if (vsn != 0)
            {
                vol = vsn.ToString("X");
            }
            else
            {
                // The fallback takes the first logical disk that has a value, which need not be
                // C:.
                cimobject1 = new ManagementClass("Win32_LogicalDisk");
                moc1 = cimobject1.GetInstances();
                foreach (ManagementObject mo in moc1)
                {
                    PropertyData pdVol = mo.Properties["VolumeSerialNumber"];
                    if (pdVol != null)
                    {
                        if (pdVol.Value != null)
                        {
                            vol = pdVol.Value.ToString();
                            break; // 取第一个有效的即可
                        }
                    }
                }
            }
 
            moc1 = null;
            cimobject1 = null;
        }

        /// <summary>
        /// Asks the trader API's CTP_GetSystemInfo to fill a fixed buffer, copies only the first
        /// iSystemInfoLen bytes it reports and returns them Base64-encoded; if the length stays 0
        /// the result is an empty string.
        /// </summary>
        public string GetCtpSystemInfo()
        {
            int iSystemInfoLen = 0;
            int ilen = 344;
            byte[] SystemInfoData = new byte[ilen];
            int iRet = FTDC_TraderApi.thosttraderapi.CTP_GetSystemInfo(SystemInfoData, ref iSystemInfoLen);
            byte[] d2082 = new byte[iSystemInfoLen];
            for (int i = 0; i < iSystemInfoLen; i++)
            {
                d2082[i] = SystemInfoData[i];
            }
            string s = Convert.ToBase64String(d2082);
            return s;
        }

        /// <summary>
        /// Returns the address of the first adapter, in enumeration order, that is up with nonzero
        /// speed, whatever its type, as dash-separated hex pairs such as 00-1A-2B-3C-4D-5E; empty
        /// when none qualifies or enumeration throws.
        /// </summary>
        public string handleMac()
        {
            try
            {
                NetworkInterface[] Interfaces = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface inter in Interfaces)
                {
                    if (inter.OperationalStatus == OperationalStatus.Up && inter.Speed > 0)
                    {
                        var physicalAddress = inter.GetPhysicalAddress();
                        return BitConverter.ToString(physicalAddress.GetAddressBytes());
                    }
                }
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.Message);
            }
            return "";
        }

        private Tuple<string, string> handleLIP(string nodeAddress)
        {
            nodeAddress = nodeAddress.Substring(6); //例如 ssl://1.1.1.1:23456 -> 1.1.1.1:23456
            IPGlobalProperties properties = IPGlobalProperties.GetIPGlobalProperties();
            TcpConnectionInformation[] connections = properties.GetActiveTcpConnections();

            string lip = ""; string iport = "";
            if (connections != null && connections.Length > 0)
            {
                List<TcpConnectionInformation> portConnections =
                    connections.ToList().Where(x => x.RemoteEndPoint.ToString().Contains(nodeAddress)).ToList();

                // Later matches overwrite earlier ones, so with several connections to the node
                // the last IPv4 one in the list is reported.
                foreach (TcpConnectionInformation c in portConnections)
                {
                    if (c.LocalEndPoint.AddressFamily == AddressFamily.InterNetwork)
                    {
                        lip = c.LocalEndPoint.Address.ToString();
                        iport = c.LocalEndPoint.Port.ToString();
                    }
                }
            }
            var tuple=Tuple.Create(lip, iport);
            return tuple;
        }

        private string handleOIP()
        {
            return "";
        }

        private string parseOIP(string pageHtml)
        {
            Match match = Regex.Match(pageHtml, @"\d{1,3}.\d{1,3}.\d{1,3}.\d{1,3}");
            if (match.Success)
            {
                return match.Value;
            }
            return "";
        }

        /// <summary>
        /// Appends :\ when missing, so C becomes the root path C:\ that the Win32 call expects;
        /// returns 0 when the call fails.
        /// </summary>
        public static uint GetVolumeSerialNumber(string driveLetter)
        {
            // 盘符末尾要带 \
            if (!driveLetter.EndsWith(":\\")) driveLetter += ":\\";
            bool ok;
            uint volSerial, maxComp, fsFlags;
            // 只拿序列号，其余参数传 null
            ok = GetVolumeInformation(driveLetter, null, 0, out volSerial, out maxComp, out fsFlags, null, 0);
            if (!ok) return 0;
            return volSerial;
        }
    }


    /// <summary>
    /// Reads a physical disk's serial straight from the storage driver through
    /// IOCTL_STORAGE_QUERY_PROPERTY, without WMI, returning an empty string on any failure.
    /// </summary>
    public static class DiskSerialWin32
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern Microsoft.Win32.SafeHandles.SafeFileHandle
            CreateFile(string lpFileName, uint dwDesiredAccess, uint dwShareMode,
                       IntPtr lpSecurityAttributes, uint dwCreationDisposition,
                       uint dwFlagsAndAttributes, IntPtr hTemplateFile);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool DeviceIoControl(
            Microsoft.Win32.SafeHandles.SafeFileHandle hDevice, uint dwIoControlCode,
            IntPtr lpInBuffer, uint nInBufferSize,
            IntPtr lpOutBuffer, uint nOutBufferSize,
            out uint lpBytesReturned, IntPtr lpOverlapped);

        private const uint IOCTL_STORAGE_QUERY_PROPERTY = 0x002D1400;
        private const uint GENERIC_READ = 0x80000000;
        private const uint FILE_SHARE_READ = 0x00000001;
        private const uint FILE_SHARE_WRITE = 0x00000002;
        private const uint OPEN_EXISTING = 3;

        // 只需要前两个字段：PropertyId & QueryType
        private enum STORAGE_PROPERTY_ID : int
        {
            StorageDeviceProperty = 0,
        }

        private enum STORAGE_QUERY_TYPE : int
        {
            PropertyStandardQuery = 0,
        }

        /// <summary>
        /// Mirrors the native query: two 4-byte enums and a one-byte parameter array, padded by
        /// sequential layout so Marshal.SizeOf reports 12 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct STORAGE_PROPERTY_QUERY
        {
            public STORAGE_PROPERTY_ID PropertyId;
            public STORAGE_QUERY_TYPE QueryType;
            public byte AdditionalParameters;   // 不填
        }

        /// <summary>
        /// Header of the returned descriptor; only SerialNumberOffset is used, as a byte offset
        /// from the start of the output buffer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct STORAGE_DEVICE_DESCRIPTOR
        {
            public uint Version;
            public uint Size;
            public byte DeviceType;
            public byte DeviceTypeModifier;
            [MarshalAs(UnmanagedType.U1)] public bool RemovableMedia;
            [MarshalAs(UnmanagedType.U1)] public bool CommandQueueing;
            public uint VendorIdOffset;
            public uint ProductIdOffset;
            public uint ProductRevisionOffset;
            public uint SerialNumberOffset;
            public byte BusType;
            public uint RawPropertiesLength;
        }

        /// <summary>
        /// driveIndex selects \\.\PhysicalDriveN, defaulting to the first disk, which is the one
        /// GetDisk asks for. The handle is opened with zero access rights, asking only to query the
        /// device rather than read it.
        /// </summary>
        public static string GetPhysicalDriveSerial(int driveIndex = 0)
        {
            string devicePath = $@"\\.\PhysicalDrive{driveIndex}";
            using var handle = CreateFile(devicePath, 0,
                                FILE_SHARE_READ | FILE_SHARE_WRITE,
                                IntPtr.Zero, OPEN_EXISTING, 0, IntPtr.Zero);
            // No such drive or a refused open yields an empty string, so GetDisk moves on to its
            // WMI sources.
            if (handle.IsInvalid) return string.Empty;

            var query = new STORAGE_PROPERTY_QUERY
            {
                PropertyId = STORAGE_PROPERTY_ID.StorageDeviceProperty,
                QueryType = STORAGE_QUERY_TYPE.PropertyStandardQuery,
                AdditionalParameters = 0
            };
            int inSize = Marshal.SizeOf(query);
            // Both unmanaged buffers are freed in the finally block, whichever path returns.
            IntPtr inBuf = Marshal.AllocHGlobal(inSize);
            Marshal.StructureToPtr(query, inBuf, false);

            const int outSize = 1024;
            IntPtr outBuf = Marshal.AllocHGlobal(outSize);

            try
            {
                bool ok = DeviceIoControl(handle, IOCTL_STORAGE_QUERY_PROPERTY,
                                          inBuf, (uint)inSize,
                                          outBuf, outSize,
                                          out uint _, IntPtr.Zero);
                if (!ok) return string.Empty;

                var descriptor = Marshal.PtrToStructure<STORAGE_DEVICE_DESCRIPTOR>(outBuf);
                // Offset 0 means the device reported no serial; otherwise the serial is a
                // null-terminated ANSI string at that offset, e.g. an offset of 0x60 points 96
                // bytes past the start of outBuf, and surrounding spaces are trimmed.
                if (descriptor.SerialNumberOffset == 0) return string.Empty;

                IntPtr serialPtr = IntPtr.Add(outBuf, (int)descriptor.SerialNumberOffset);
                return Marshal.PtrToStringAnsi(serialPtr)?.Trim() ?? string.Empty;
            }
            finally
            {
                Marshal.FreeHGlobal(inBuf);
                Marshal.FreeHGlobal(outBuf);
            }
        }
    }
}
