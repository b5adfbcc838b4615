/*
 * Checks for and downloads a remote file over HTTP. The URL is always the server path followed
 * directly by the file name, with no separator added, so the server path must end with its own
 * slash. GetRemoteZipInfo makes a throwaway client, and logs the file's size and last-modified
 * time when the request succeeds. GetRemoteZipAsync uses the shared client and streams the body to
 * disk. It reports its outcome only through the two public flags, so callers should read them
 * after awaiting.
 */
using System;
using System.Net.Http;
using System.IO;
using System.Threading.Tasks;
using System.Net;

namespace Jallazo.Common.Utility
{
    public class JxPathHTTPUtility
    {
        HttpClient _httpClient;
        public bool GetRemoteZipFlag = false;
        public bool GetRemoteZipError = false;
        /// <summary>
        /// Because of this setting, a gzip- or deflate-encoded response reaches the disk already
        /// decompressed.
        /// </summary>
        private System.Net.Http.HttpClientHandler handler = new System.Net.Http.HttpClientHandler
        {
            AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate
        };

        public JxPathHTTPUtility()
        {
            //使用http.client替代webclient
            _httpClient = new HttpClient(this.handler)
            {
                Timeout = TimeSpan.FromSeconds(15)  //超时时长，15秒
            };
        }

        public async Task<bool> GetRemoteZipInfo(string serverPath, string fileName)
        {
            string url = serverPath + fileName;
            try
            {
                using (HttpClient httpClient = new HttpClient())
                {
                    // 使用ResponseHeadersRead选项，以便在接收到响应头后立即返回
                    HttpResponseMessage response = await httpClient.GetAsync(url, HttpCompletionOption.ResponseHeadersRead);

                    // 确保响应是成功的
                    if (response.IsSuccessStatusCode)
                    {
                        // Both headers are nullable, so a response without Content-Length or
                        // Last-Modified throws here or two lines down. The catch block handles
                        // that, and the method returns false.
                        var contentLen = (long)response.Content.Headers.ContentLength;
                        var dto = response.Content.Headers.LastModified;
                        DateTime updateTime = dto.Value.LocalDateTime;
                        TraceHelper.Default.Error("检测基础数据，" + fileName + "大小：" + contentLen.ToString() + "，最近更新：" + updateTime.ToString());
                        return true;
                    }
                    else
                    {
                        TraceHelper.Default.Error("检测基础数据，" + fileName + "不存在");
                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                TraceHelper.Default.Error("检测基础数据" + fileName + "出错。");
                TraceHelper.Default.Error(e.Message);
            }

            return false;
        }

        public async Task GetRemoteZipAsync(string serverPath, string localFileName, string localFilePath)
        {
            string url = serverPath + localFileName;
            string localPath = Path.Combine(localFilePath, localFileName);
            // Both flags are cleared at the start of a download. On failure, GetRemoteZipFlag
            // stays false and GetRemoteZipError becomes true. After a full write, the values are
            // reversed.
            GetRemoteZipError = false;
            try
            {
                GetRemoteZipFlag = false;

                using (HttpResponseMessage response = await _httpClient.GetAsync(url, HttpCompletionOption.ResponseHeadersRead))  //使用ResponseHeadersRead选项，以便在接收到响应头后立即返回，这在下载大文件时特别有用，可以边下载边写入，而不需要等待整个文件都下载到内存中
                {
                    // 确保响应是成功的
                    response.EnsureSuccessStatusCode();
                    // FileMode.Create replaces any existing file. If the copy fails partway, a
                    // partly written file may remain.
                    using (Stream stream = await response.Content.ReadAsStreamAsync())
                    using (FileStream fileStream = new FileStream(localPath, FileMode.Create, FileAccess.Write))
                    {
                        byte[] buffer = new byte[128*1024];//设定每次传输大小，128KB
                        int read;
                        // ReadAsync returns 0 only at the end of the stream. Only the bytes
                        // actually read are written, so a short final chunk of 40KB writes 40KB,
                        // not 128KB.
                        while ((read = await stream.ReadAsync(buffer, 0, buffer.Length)) > 0)
                        {
                            await fileStream.WriteAsync(buffer, 0, read);//写入
                        }
                        //写入成功
                        GetRemoteZipFlag = true;
                    }
                }
            }
            catch (Exception e)
            {
                TraceHelper.Default.Error("检测基础数据出错。");
                TraceHelper.Default.Error(e.Message);
                GetRemoteZipError = true;
            }
        }

    }
}
