/*
 * Reply shapes from the base-data service, each wrapping its payload in a data property. One says
 * whether an update is needed; the other gives a package version and a download URL.
 */
namespace Jallazo.Common.Utility
{
    /// <summary>
    /// 基础数据服务: 版本检查的应答
    /// </summary>
    public class SwCheckVersionRsp
    {
        public SwCheckVersionData data { get; set; }
    }

    public class SwCheckVersionData
    {
        public bool needUpdate { get; set; }
    }

    /// <summary>
    /// 基础数据服务: 数据包下载地址的应答
    /// </summary>
    public class SwDownloadUrlRsp
    {
        public SwDownloadUrlData data { get; set; }
    }

    public class SwDownloadUrlData
    {
        public int version { get; set; }
        public string url { get; set; }
    }
}
