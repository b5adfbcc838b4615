/*
 * Gives the adapter a parameterless constructor whose body is empty, so construction itself runs
 * no setup.
 */
using System;
using System.Web.UI;
using Jallazo.Common4;
using Newtonsoft.Json;
using System.Web.UI.WebControls;
using System.Runtime;
using Jallazo.Cache;

namespace Jallazo.WorkingFlow4.API.stserver
{
	partial class StServerApiAdapter : IDisposable
	{


		public StServerApiAdapter()
		{
		}
	}
}
