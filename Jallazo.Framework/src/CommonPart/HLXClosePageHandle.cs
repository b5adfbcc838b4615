/*
 * Defines a callback type that receives two strings, a key and a stock id.
 */
using System;

namespace Jallazo.Framework.CommonPart
{
    public delegate void HLXClosePageHandle(String key,String stockId);
}
