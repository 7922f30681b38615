/*
 * Empty type that permission display names name as their localization resource.
 */
namespace Zalvotia.Ics.Rebound.Localization
{
    public class ReboundResource
    {
    }
}
