/*
 * Expands session boundaries, given as "HH:mm" strings joined by '$', into a list of every minute
 * from the first start to the last end. GenTimes walks the boundaries in start/end pairs, and
 * getNextTime fills the minutes between each pair by calling addTimeStr repeatedly. Each pair
 * contributes its start and the minutes before its end, but only the final end string is appended
 * after the loop. For 09:30$11:30$13:00$15:00 the list is therefore 09:30…11:29, 13:00…14:59,
 * 15:00, and 11:30 is absent.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.Common.Utility
{
	public class SegmentTimeToArr
	{
		//输入时间包含 上午 和 下午 的起止点。生成列表。 
		public static List<String> GenTimes(string timestr)
		{
			string[] m_Times = timestr.Split('$');//09:30$11:30$13:00$15:00   09:30$11:30
			List<string> m_DetailedTime = new List<string>();
			if (m_Times.Count() == 1 && string.IsNullOrEmpty(m_Times[0]))
			{
				return m_DetailedTime;
			}

			for (int i = 0; i < m_Times.Length; i += 2)
			{
				m_DetailedTime.Add(m_Times[i]);
				// Boundaries must come in pairs; an odd count reads past the array end at the last
				// start.
				getNextTime(m_Times[i], m_Times[i + 1], 1, ref m_DetailedTime);
			}
			m_DetailedTime.Add(m_Times[m_Times.Length - 1]);

			return m_DetailedTime;
		}
		/// <summary>
		/// 生成不包含 stTime 和 edTime的时间序列
		/// </summary>
		/// <param name="stTime"></param>
		/// <param name="edTime"></param>
		/// <param name="offset"></param>
		/// <param name="resultArr"></param>
		/// <returns> 返回结果采用by ref</returns>
		public static void getNextTime(string stTime, string edTime, int offset, ref List<string> resultArr)
		{
			string curTime = stTime;
			while (true)
			{
				curTime = addTimeStr(curTime, offset);
				// The loop ends only on exact string equality, so the end must be reachable in
				// offset steps and written in the same padded form; 09:30 to 11:30 with offset 1
				// adds 119 entries.
				if (curTime == edTime)
				{
					break;
				}
				resultArr.Add(curTime);
			}
		}

		/// <summary>
		/// 按时间增加 	num分钟
		/// </summary>
		/// <param name="time"> 09:30 </param>
		/// <param name="num"> 10 </param>
		/// <returns></returns>
		public static string addTimeStr(string time, int num)
		{
			string[] arr = time.Split(':');
			string hourstr = arr[0];
			int hour = int.Parse(arr[0]);
			string minutestr = arr[1];
			int minute = int.Parse(arr[1]);
			// The carry into hours is (minute+num)/60 and the carry into days is (hour+carry)/24;
			// e.g. 23:59 plus 1 gives carry 1, hour (23+1)%24 = 0, minute 0, so "00:00".
			int increase_minute = (minute + num) / 60;
			int increase_hour = (hour + increase_minute) / 24;
			string finalhour = "";
			string finalMinute = "";
			if (increase_minute > 0)
			{
				if (increase_hour > 0)
				{
					finalhour = ((hour + increase_minute) % 24).ToString();
					hourstr = finalhour.Length > 1 ? finalhour : "0" + finalhour;
				}
				else
				{
					finalhour = (hour + increase_minute).ToString();
					hourstr = finalhour.Length > 1 ? finalhour : "0" + finalhour;
				}
				finalMinute = ((minute + num) % 60).ToString();
				minutestr = finalMinute.Length > 1 ? finalMinute : "0" + finalMinute;
			}
			else
			{
				// Without a carry the hour keeps its input text, so an unpadded "9:05" becomes
				// "9:06", while any result with a carry gets a two-digit hour.
				finalMinute = (minute + num).ToString();
				minutestr = finalMinute.Length > 1 ? finalMinute : "0" + finalMinute;
			}
			return hourstr + ":" + minutestr;
		}
	}
}
