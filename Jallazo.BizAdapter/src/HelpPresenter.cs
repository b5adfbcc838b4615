/*
 * Declares HelpPresenter, a public class with no members or behaviour.
 */
namespace Jallazo.BizAdapter
{
    public class HelpPresenter
    {
    }
}
