/*
 * Holds one ticket's ID, price and assigned seat, all set together by the constructor. ID and
 * price are read-write properties, and the seat is a public field.
 */
namespace AlvaRa
{
    class Ticket
    {
        private int ticketID=0;
        private float ticketPrice;
        public SeatNumber seatNumber;

        public int TicketID 
        {
            get { return ticketID; }
            set { ticketID = value; }
        }
        public float TicketPrice
        {
            get { return ticketPrice; }
            set { ticketPrice = value; }
        }
        public Ticket(int ticketID, float ticketPrice,SeatNumber seatNumber)
        {
            this.ticketID = ticketID;
            this.ticketPrice = ticketPrice;
            this.seatNumber = seatNumber;

        }

        public void ShowTicket()
        {

        }

        /// <summary>
        /// Returns the ticket's stored price as the refund amount.
        /// </summary>
        public float Refund(int ticketID)
        {
            return ticketPrice;
        }

    }
}
