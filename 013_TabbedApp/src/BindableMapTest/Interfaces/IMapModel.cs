/*
 * Declares the settable data of a map entry: name, details, an ILocation position, an image URL
 * and contact fields.
 */
using BindableMapTest;

namespace BindableMapTest.Interfaces
{
    public interface IMapModel
    {
        string Name { get; set; }
        string Details { get; set; }
        ILocation Location { get; set; }
        string ImageUrl { get; set; }
        string infoUrlComm { get; set; }
        string tel { get; set; }
        string email { get; set; }
        string contactName { get; set; }
        string fax { get; set; }

    }
}
