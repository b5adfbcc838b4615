/*
 * Base type that reflection-created module controllers are cast to; the loader calls SetLayout
 * before AddService.
 */
using Jallazo.Framework.Layout;

namespace Jallazo.ModuleController
{
    public abstract class AppModuleController
    {
        protected IAppLayoutManager AppLayoutManager;

        public abstract void AddService();

        public void SetLayout(IAppLayoutManager layoutManager)
        {
            AppLayoutManager = layoutManager;
        }
    }
}
