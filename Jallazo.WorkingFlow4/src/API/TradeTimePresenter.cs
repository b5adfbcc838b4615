/*
 * Supplies a trading clock. Run starts a background thread that seeds the time from a web response
 * and then keeps a cached value moving with a stopwatch. GetCurrentTime reads that cached value
 * and returns the local clock until seeding succeeds.
 */
using System;
using System.Net;
using System.Threading;

namespace Jallazo.WorkingFlow4.API
{
    /// <summary>
    /// Clock seeded once from the Date header of a web response, then advanced locally by the time
    /// elapsed since seeding, refreshed once per loop pass.
    /// </summary>
    public class TradeTimePresenter
    {
        /// <summary>
        /// DateTime.MinValue means not yet seeded; both GetCurrentTime and UpdateTime test for it.
        /// </summary>
        DateTime CurentTime = DateTime.MinValue;
        DateTime SeedTime = DateTime.MinValue;
        System.Diagnostics.Stopwatch Tick = new System.Diagnostics.Stopwatch();
        /// <summary>
        /// Checked at the top of each loop pass; once true, the thread ends.
        /// </summary>
        bool IsDisposed = false;
        /// <summary>
        /// Shared instance; it follows network time only after Run has been called on it.
        /// </summary>
        public static TradeTimePresenter TimeMange=new TradeTimePresenter();

        public TradeTimePresenter() { }
        /// <summary>
        /// Each call starts another background thread, and a background thread does not keep the
        /// process alive.
        /// </summary>
        public void Run()
        {
            Thread th = new Thread(UpdateTime);
            th.IsBackground = true;
            th.Start();
        }

        public DateTime GetCurrentTime()
        {
            // Before the first seed, the local machine time is returned.
            if (CurentTime == DateTime.MinValue)
            {
                return DateTime.Now;
            }
            return CurentTime;
        }

        void UpdateTime()
        {
            while (true)
            {
                if (IsDisposed)
                {
                    break;
                }
                // Once seeded, the web is never asked again. Each pass sets the seed plus the
                // measured elapsed time and sleeps 1000 ms.
                if (CurentTime != DateTime.MinValue)
                {
                    CurentTime = SeedTime.Add(Tick.Elapsed);
                    System.Threading.Thread.Sleep(1000);
                }
                else
                {
                    // If GMT2Local returned MinValue, CurentTime stays unseeded and the next pass
                    // queries the web again with no sleep in between.
                    SeedTime = GetNetDateTime();
                    Tick = System.Diagnostics.Stopwatch.StartNew();
                    CurentTime = SeedTime;
                }
            }          
        }


        public DateTime GetNetDateTime()
        {
            WebRequest wrt = null;
            WebResponse wrp = null;
            WebHeaderCollection headers = null;
            string webDateTimeString = string.Empty;
            DateTime respTime = DateTime.Now;
            try
            {
                wrt = WebRequest.Create("http://www.baidu.com");
                // A 500 ms timeout; a timeout or any other failure goes to the catch and yields
                // local time.
                wrt.Timeout = 500;
                wrt.Credentials = CredentialCache.DefaultCredentials;
                wrp = wrt.GetResponse();
                headers = wrp.Headers;
                // With no Date header, respTime keeps the local time taken at the start of the
                // call.
                foreach (string key in headers.AllKeys)
                {
                    if (key == "Date")
                    {
                        webDateTimeString = headers[key];
                        respTime = GMT2Local(webDateTimeString);
                    }
                }
                return respTime;
            }
            catch (Exception)
            {
                return DateTime.Now;
            }
            finally
            {
                if (wrt != null)
                {
                    wrt.Abort();
                }
                if (wrp != null)
                {
                    wrp.Close();
                }
                if (headers != null)
                {
                    headers.Clear();
                }
            }
        }

        public DateTime GMT2Local(string gmt)
        {
            DateTime dt = DateTime.MinValue;
            try
            {
                string pattern = "";
                // Offset form: "GMT" is removed and zzz parses the numeric offset.
                if (gmt.IndexOf("+0") != -1)
                {
                    gmt = gmt.Replace("GMT", "");
                    pattern = "ddd, dd MMM yyyy HH':'mm':'ss zzz";
                }
                // Checked after the offset branch, so a string that still contains GMT in any
                // letter case uses the literal GMT pattern instead.
                if (gmt.ToUpper().IndexOf("GMT") != -1)
                {
                    pattern = "ddd, dd MMM yyyy HH':'mm':'ss 'GMT'";
                }
                if (pattern != "")
                {
                    // AdjustToUniversal yields UTC, which ToLocalTime then shifts to this
                    // machine's time zone.
                    dt = DateTime.ParseExact(gmt, pattern, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat, System.Globalization.DateTimeStyles.AdjustToUniversal);
                    dt = dt.ToLocalTime();
                }
                else
                {
                    // Used when neither form matched; parses with the current culture's rules.
                    dt = Convert.ToDateTime(gmt);
                }
            }
            catch (Exception) { }
            // Any parse failure leaves dt at MinValue, which UpdateTime treats as unseeded.
            return dt;
        }

    }
}
