/*
 * Adds one static lock object shared by every instance of this form.
 */
using DevExpress.XtraEditors;

namespace Jallazo.Credit
{
	public partial class BelsaRioSetingForm : XtraForm
	{
		/// <summary>
		/// Readonly, so the object's identity never changes after static initialization.
		/// </summary>
		private static readonly object securityLocker = new object();
	}
}
