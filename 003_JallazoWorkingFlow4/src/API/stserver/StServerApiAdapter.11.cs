using System;
using System.Web.UI;
using Jallazo.WorkingFlow4.Common;
using Jallazo.Common4;
using Jallazo.Common4.Data;
using Jallazo.WorkingFlow4.API.stserver.entity.netty;
using Newtonsoft.Json;
using System.Web.UI.WebControls;
using System.Runtime;
using Jallazo.Cache;
using Jallazo.WorkingFlow4.API.stserver.entity.userData;
using Jallazo.Common4.data;
using Jallazo.WorkingFlow4.DB.service;
using Jallazo.WorkingFlow4.DB.model;
using Jallazo.Common.entity;
using Jallazo.Cache.Entity;
using Jallazo.WorkingFlow4.API.stserver.bo.netty;

namespace Jallazo.WorkingFlow4.API.stserver
{
	partial class StServerApiAdapter : IDisposable
	{
		/// <summary>
		/// Starts true, so the adapter counts as logged in from construction until something clears
		/// it.
		/// </summary>
		bool timeLoginedFlag = true;

		StServerCallbacks skCallbacks;
		StServerEventHandler skywayHandler;
		/// <summary>
		/// Starts false; only a completed basket query should set it to true.
		/// </summary>
		bool b_HasGBasketQryDone = false;
		/// <summary>
		/// Monitor counter; starts at zero for each new adapter.
		/// </summary>
		int MonitorCnt=0;

		public StServerApiAdapter()
		{
		}
	}
}
