namespace BindableMapTest
{
    /// <summary>
    /// A map model's place, in degrees.
    /// </summary>
    public interface ILocation
    {
        double Latitude { get; }
        double Longitude { get; }
    }
}
