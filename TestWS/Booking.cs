/*
 * Declares an empty Booking class in the TestWS namespace, without members.
 */
namespace TestWS
{
    public class Booking
    {
    }
}
