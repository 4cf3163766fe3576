using Newtonsoft.Json;

namespace TabbedApp
{
	/// <summary>
	/// Deep copy by JSON round trip: only members Json.NET serializes are copied, so ignored or
	/// non-public state is lost.
	/// </summary>
	public static class CloneProcess
	{
		public static T CloneJson<T>(this T source)
		{
			// Don't serialize a null object, simply return the default for that object
			if (object.ReferenceEquals(source, null))
			{
				return default(T);
			}

			// initialize inner objects individually
			// for example in default constructor some list property initialized with some values,
			// but in 'source' these items are cleaned -
			// without ObjectCreationHandling.Replace default constructor values will be added to result
			var deserializeSettings = new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace };

			// Serializes with default settings, then rebuilds a fresh graph of type T.
			return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(source), deserializeSettings);
		}

	}
}
