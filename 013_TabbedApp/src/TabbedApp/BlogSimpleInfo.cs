namespace TabbedApp
{
	/// <summary>
	/// A blog post in a list: its title, and its photo or video link by mediaType.
	/// </summary>
	public class BlogSimpleInfo
	{
		public long Id { get; set; }
		public string Ti { get; set; }
		public string Photo { get; set; }
		public string VideoLink { get; set; }
		public enum_MediaType mediaType { get; set; }
	}
}
