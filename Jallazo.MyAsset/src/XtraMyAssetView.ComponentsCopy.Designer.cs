using Jallazo.Framework.Controls;

namespace Jallazo.MyAsset
{
    partial class XtraMyAssetView
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
