/*
 * Holds one string key paired with one string value.
 */
namespace Tortarex
{
    public class KeyValue
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
