/*
 * Event data naming an asset type and whether editing is allowed, which defaults to false.
 */
using Jallazo.Common;
using System;

namespace Jallazo.BizAdapter
{
    public class PostionProfitModityEventArgs : EventArgs
    {
        public AppAssetType AccountType;
        public bool allowedEdit = false;
    }
}
