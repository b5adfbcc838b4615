/*
 * Sets the static ResposeShow flag ten seconds after SetResponseShow runs, using a one-shot timer
 * whose callback runs on a pool thread.
 */
using System;
using System.Timers;

namespace Jallazo.Common
{
	public class ToastShowTimeManage
	{
		public static bool ResposeShow;

		public static void SetResponseShow()
		{
			Timer timer = new Timer();
			timer.Elapsed += (a, b) =>
			{
				//下单后10s，开放弹窗提示
				ResposeShow = true;
			};
			timer.AutoReset = false;
			timer.Interval = TimeSpan.FromSeconds(10).TotalMilliseconds;
			timer.Start();
		}
	}
}
