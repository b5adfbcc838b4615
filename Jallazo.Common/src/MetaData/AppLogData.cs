/*
 * One timestamped log entry: the constructor stamps the local time, then builds a combined message
 * and a time-prefixed short message from the given text.
 */
using System;

namespace Jallazo.Common.MetaData
{
    public class AppLogData
    {
        public DateTime LogTime;
        public AppLogLevel LogLevel;
        public int LogLevelInt
        {
            get
            {
                return (int)LogLevel;
            }
        }

        public string LogMsg { get; set; }
        public string LogSimpMsg { get; set; }
        public string LogExtraMsg { get; set; }
        public AppLogCategory LogCategory { get; set; }

        public AppLogData()
        {

        }

        public AppLogData(AppLogLevel lvl, string simpMsg, string extraMsg = null, AppLogCategory cty = AppLogCategory.Other)
        {
            // This runs first because the short message built below reads LogTime.
            MarkTime();
            LogLevel = lvl;
            // A null extraMsg concatenates as empty, so a simpMsg of "A" yields "A" followed by a
            // trailing full-width comma.
            LogMsg = simpMsg + "，" + extraMsg;
            LogSimpMsg = LogTime.ToString("HH:mm:ss") + " " + simpMsg;
            LogExtraMsg = extraMsg;
            LogCategory = cty;
        }

        void MarkTime()
        {
            LogTime = DateTime.Now;
        }

        public override string ToString()
        {
            return LogTime.ToString("HH:mm:ss") + " " + LogMsg;
        }
    }
}
