/*
 * Supplies a clock anchored to a web server's time. Run starts a background thread that reads the
 * Date header of one HTTP response, converts it to local time and then advances that seed with a
 * Stopwatch once per second. GetCurrentTime returns the machine clock until the first seed is set.
 */
using System;
using System.Globalization;
using System.Net;
using System.Threading;

namespace Jallazo.WorkingFlow4.API
{
	public class TradeTimePresenter
	{
		private bool IsDisposed;

		private DateTime CurentTime = DateTime.MinValue;

		private DateTime SeedTime = DateTime.MinValue;

		private System.Diagnostics.Stopwatch Tick = new System.Diagnostics.Stopwatch();

		public static TradeTimePresenter TimeMange = new TradeTimePresenter();

		public void Run()
		{
			Thread thread = new Thread(UpdateTime);
			thread.IsBackground = true;
			thread.Start();
		}

		public DateTime GetCurrentTime()
		{
			if (CurentTime == DateTime.MinValue)
			{
				return DateTime.Now;
			}
			return CurentTime;
		}

		private void UpdateTime()
		{
			while (true)
			{
				if (IsDisposed)
				{
					break;
				}
				// After the first fetch, time is the fetched time plus the measured elapsed time,
				// refreshed once per Sleep(1000).
				if (CurentTime != DateTime.MinValue)
				{
					CurentTime = SeedTime.Add(Tick.Elapsed);
					Thread.Sleep(1000);
					continue;
				}
				// If the request fails, the seed is the local clock; if GMT2Local returns
				// MinValue, the next pass fetches again without sleeping.
				SeedTime = GetNetDateTime();
				Tick = System.Diagnostics.Stopwatch.StartNew();
				CurentTime = SeedTime;
			}
		}

		public DateTime GetNetDateTime()
		{
			WebRequest webRequest = null;
			WebResponse webResponse = null;
			WebHeaderCollection webHeaderCollection = null;
			string value = string.Empty;
			DateTime result = DateTime.Now;
			try
			{
				webRequest = WebRequest.Create("http://www.baidu.com");
				// The 500 ms timeout, like any other failure, falls back to DateTime.Now.
				webRequest.Timeout = 500;
				webRequest.Credentials = CredentialCache.DefaultCredentials;
				webResponse = webRequest.GetResponse();
				webHeaderCollection = webResponse.Headers;
				foreach (string aIIKey in webHeaderCollection.AllKeys)
				{
					if (aIIKey == "Date")
					{
						value = webHeaderCollection[aIIKey];
						result = GMT2Local(value);
					}
				}
				return result;
			}
			catch (Exception)
			{
				return DateTime.Now;
			}
			finally
			{
				webRequest?.Abort();
				webResponse?.Close();
				webHeaderCollection?.Clear();
			}
		}

		/// <summary>
		/// Strings containing '+0' drop the GMT text and parse with a zzz offset, while plain GMT
		/// strings parse as UTC; both are then converted to local time. Any other string goes to
		/// Convert.ToDateTime, and a parse error returns DateTime.MinValue.
		/// </summary>
		public DateTime GMT2Local(string gmt)
		{
			DateTime result = DateTime.MinValue;
			try
			{
				string text = "";
				if (gmt.IndexOf("+0") != -1)
				{
					gmt = gmt.Replace("GMT", "");
					text = "ddd, dd MMM yyyy HH':'mm':'ss zzz";
				}
				if (gmt.ToUpper().IndexOf("GMT") != -1)
				{
					text = "ddd, dd MMM yyyy HH':'mm':'ss 'GMT'";
				}
				if (text != "")
				{
					result = DateTime.ParseExact(gmt, text, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
					result = result.ToLocalTime();
				}
				else
				{
					result = Convert.ToDateTime(gmt);
				}
			}
			catch (Exception)
			{
			}
			return result;
		}
	}
}
