/*
 * Wraps a marketplace user record whose payload sits in data.
 */
namespace Obsalin
{
    public class OlxUser
    {
        public OlxUserData data { get; set; }
    }
}
