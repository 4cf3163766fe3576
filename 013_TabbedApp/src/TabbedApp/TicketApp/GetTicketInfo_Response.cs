/*
 * Carries the ticket details that the server returns as JSON for both the info and the use
 * requests. It extends BaseServerResponse, whose status the view model checks for Success before
 * copying these values into bound properties.
 */
#region Namespace
using System;
#endregion

namespace TabbedApp.TicketApp
{
    public class GetTicketInfo_Response : BaseServerResponse
    {
        public string FullName { get; set; }
        public string ICNo { get; set; }
        public string Passport { get; set; }
        public string MobileNo { get; set; }
        public string Organization { get; set; }
        public string Email { get; set; }
        public DateTime DateOfPurchase { get; set; }
        public string TicketNo { get; set; }
        public string Attachment { get; set; }
        public string Title { get; set; }

        public string AdminName { get; set; }
        public DateTime DateRedeem { get; set; }
        /// <summary>
        /// When this is NoAction, the view model sets its detail row heights to zero and shows the
        /// action button instead.
        /// </summary>
        public enum_Status TicketStatus { get; set; }
    }
}
