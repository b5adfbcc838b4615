
/*
 * Declares an empty presenter class with no members or behaviour.
 */
namespace Jallazo.BizAdapter
{
    public class HelpPresenter
    {
    }
}
