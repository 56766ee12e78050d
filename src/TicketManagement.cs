/*
 * Declares a class with no fields or behaviour beyond a parameterless constructor.
 */
namespace AlvaRa
{
    class TicketManagement
    {
        public TicketManagement()
        {
        }

    }
}
