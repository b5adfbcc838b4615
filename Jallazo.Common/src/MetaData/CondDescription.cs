/*
 * Pairs a condition identifier with its detail text.
 */
namespace Jallazo.Common.MetaData
{
    public class CondDescription
    {
        public string Id { get; set; }
        public string CondDetail { get; set; }
    }
}
