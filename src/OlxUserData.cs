/*
 * A marketplace user's details, held by OlxUser.data.
 */
namespace Obsalin
{
    public class OlxUserData
    {
    }
}
