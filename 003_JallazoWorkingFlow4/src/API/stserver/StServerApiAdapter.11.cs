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


		public StServerApiAdapter()
		{
		}
	}
}
