// Ticketing area of the back-end stand-in: Ticketing/GetTicketInfo and Ticketing/UseTicket?content=<enc {ModuleId, Id}>
// answer the ticket of that module from seed/ticketing.json (tickets by id; the admin who redeems at each module).
// A ticket not yet used has TicketStatus NoAction (2); UseTicket redeems it once, with the module's admin and the
// time, and refuses a ticket already used.
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TortarexServer
{
    public partial class Server
    {
        void AreaTicketing()
        {
            var seed = Seed("ticketing");
            var tickets = (JObject)seed["tickets"];

            JObject Ticket(string content)
            {
                var req = JObject.Parse(Decrypt(content));
                var ticket = tickets[(string)req["Id"]] as JObject;
                return ticket != null && (long)ticket["ModuleId"] == (long)req["ModuleId"] ? ticket : null;
            }
            string Reply(JObject ticket)
            {
                var reply = (JObject)ticket.DeepClone();
                reply["status"] = 1;
                return Encrypt(reply.ToString(Formatting.None));
            }

            Routes["Ticketing/GetTicketInfo"] = query =>
            {
                var ticket = Ticket(query["content"]);
                return ticket == null ? Encrypt(JsonConvert.SerializeObject(Failed("Ticket not found"))) : Reply(ticket);
            };
            Routes["Ticketing/UseTicket"] = query =>
            {
                var ticket = Ticket(query["content"]);
                if (ticket == null)
                    return Encrypt(JsonConvert.SerializeObject(Failed("Ticket not found")));
                if ((int)ticket["TicketStatus"] != 2)
                    return Encrypt(JsonConvert.SerializeObject(Failed("Ticket already used")));
                ticket["TicketStatus"] = 1;
                ticket["AdminName"] = seed["admins"][(string)ticket["ModuleId"]];
                ticket["DateRedeem"] = DateTime.Now;
                return Reply(ticket);
            };
        }
    }
}
