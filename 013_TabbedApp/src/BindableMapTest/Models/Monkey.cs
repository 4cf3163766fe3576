/*
 * Plain data holder that meets IMapModel through Name, Details and Location, so AsPin can turn it
 * into a pin. Alongside those it keeps image and contact strings.
 */
using TabbedApp;

using BindableMapTest.Interfaces;

namespace BindableMapTest.Models
{
    public class Monkey : IMapModel
    {
        public string Name { get; set; }
        public string Details { get; set; }
        public ILocation Location { get; set; }

        public string ImageUrl { get; set; }
       public  string infoUrlComm { get; set; }
       public string tel { get; set; }
        public string email { get; set; }
        public string contactName { get; set; }

        public string fax { get; set; }
        public Monkey()
        {
        }
    }
}
