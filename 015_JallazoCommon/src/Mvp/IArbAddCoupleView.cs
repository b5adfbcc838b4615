namespace Jallazo.Common.Mvp
{
    // 添加套利组合界面 (ArbAddCouplePresenter holds it; it calls no member of it)
    public interface IArbAddCoupleView<T> where T : class
    {
    }
}
