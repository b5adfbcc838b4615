/*
 * Border directions for drag-resizing a window: left, right or down. There is no up value.
 */
namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 拖动边框改变窗口大小的方向
    /// </summary>
    public enum MouseMoveDirection
    {
        Left,
        Right,
        Down
    }
}
