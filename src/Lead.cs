/*
 * One collected lead, an entry of AppSession.Results.
 */
namespace Obsalin
{
    public class Lead
    {
    }
}
