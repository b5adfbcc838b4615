/*
 * Builds an id from the local time to the second, so calls within the same second return the same
 * id.
 */
using System;

namespace Jallazo.Common.Utility
{
    public class IdentificationHelper
    {
        public static string NextId()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmss");
        }
    }
}
