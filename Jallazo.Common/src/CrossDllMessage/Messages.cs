/*
 * Declares the callback signature for handling one CrossDllMessage.
 */
namespace Jallazo.Common.CrossDllMessage
{
    public delegate void HandleCrossDllMessage(CrossDllMessage msg);

}
