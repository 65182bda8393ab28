/*
 * Declares an empty Hotel class in the TestWS namespace, without members.
 */
namespace TestWS
{
    public class Hotel
    {
    }
}
