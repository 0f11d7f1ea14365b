/*
 * One target to collect leads from, an entry of AppSession.Targets.
 */
namespace Obsalin
{
    public class LeadTarget
    {
    }
}
