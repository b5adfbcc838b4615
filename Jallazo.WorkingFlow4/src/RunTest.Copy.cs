/*
 * Console entry point for manual trials: Main runs one chosen routine and then waits for a key,
 * while the other static methods each exercise one piece of the wider program by hand. These
 * pieces are a market-sector connection and query, JSON serialization of an empty-valued
 * dictionary, repeated market logins, an HTTPS fetch followed by deserialization, and zip
 * extraction.
 */
using Newtonsoft.Json;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow4.API.CQC;
using Jallazo.WorkingFlow4.API.stock;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Jallazo.WorkingFlow4
{
    public class RunTest
    {        
        /// <summary>
        /// Only JxBasedataHTTP is run; ReadKey keeps the console open so any output stays visible
        /// until a key is pressed.
        /// </summary>
        static void Main(string[] args)
        {
            JxBasedataHTTP();
            Console.ReadKey();
        }
        static void testCQCMarketSector()
        {
            CQCMarketSectorHandler CQC = new CQCMarketSectorHandler();
            CQC.Connect("203.0.113.10:25559", "<USERNAME>", "<PASSWORD>", ApiLoginType.Stock);
            string str = Console.ReadLine();
            // The query is sent only when the typed line is exactly "q"; any other input goes
            // straight to waiting for a key and then aborting the connection.
            if (str == "q")
            {
                Dictionary<string, string> para = new Dictionary<string, string>();               
                para.Add("IndexID", "886032.WI");
                CQC.QryIndustryIndexMinKData(para);
            }
            Console.ReadKey();
            CQC.AbortConnection();
        }

        static string testJson()
        {
            Dictionary<string, string> para = new Dictionary<string, string>();
            // Both dates are empty strings, so the returned text shows how JsonHelper serializes
            // empty values.
            para.Add("BeginDate", "");
            para.Add("EndDate", "");
            return JsonHelper.SerializeAppData(para);
        }
        static void testXmd()
        {
            
            StockApiAdapter stock = new StockApiAdapter(null);
            int index = 1;
            string str = Console.ReadLine();
            // The do-while logs in at least once and repeats once per entered line until the user
            // types "e"; index counts the attempts shown in the console message.
            do
            {
                Console.WriteLine($"第{index}次登录");
                stock.LoginMarket(AppLoginEnvironment.Production,
                    new string[] { "tcp://203.0.113.11:7701" }, true);
                index++;
                str = Console.ReadLine();
            } while (str != "e");
        }

        /// <summary>
        /// Being async void, callers cannot await it or observe its exceptions; the blocking HTTPS
        /// call runs on a pool thread through Task.Run.
        /// </summary>
        static async void test_jsl_https()
        {
            //https://www.jisilu.cn/data/qdii/qdii_list/E
            string [] urls = new string[] 
            {
                "https://www.jisilu.cn/data/qdii/qdii_list/E",
                "https://www.jisilu.cn/data/qdii/qdii_list/A",
                "https://www.jisilu.cn/data/etf/etf_list/",
                "https://www.jisilu.cn/data/etf/gold_list/",
                "https://www.jisilu.cn/data/etf/money_list/"
            };
            await Task.Run(() =>
            {
                // Only the first URL in the array is fetched; the raw text is printed before it is
                // parsed into JiSiLuData.
                string str = ApiHttpRequest.HttpsWithSSLForJSL(urls[0]);
                
                Console.WriteLine(str);
                JsonHelper.DeserializeAppData<JiSiLuData>(str);
                return;
            });
        }

        static void unzip()
        {            
            new UnzipUtility().Extracte(@"D:\Data\basedata20241021.zip", @"D:\Data");
        }

        static void JxBasedataHTTP()
        {
        }
    }
}
