/*
 * Request and response shapes for submitting a blog post and its photos. Both requests extend
 * BaseServerRequest, and the post response returns the new BlogId. Photo has the same fields as
 * the photo request, except that its key is named Id.
 */
using System;

namespace TabbedApp
{
	public class SubmitBlog_Request :  BaseServerRequest 
	{
		public string Cat { get; set; }
		public enum_Action Action { get; set; }
		public string Ti { get; set; }
		public string Content { get; set; }
		public enum_MediaType mediaType { get; set; }
		public string VideoLink { get; set; }
	}

	public class Photo
	{
		public long Id { get; set; }
		public Byte[] PhotoBytes { get; set; }
		public string Ext { get; set; }
	}

	public class SubmitBlog_Response :  BaseServerResponse 
	{
		public long BlogId { get; set; }
	}

	public class SubmitBlogPhoto_Request :  BaseServerRequest 
	{
		public long PhotoId { get; set; }
		public Byte[] PhotoBytes { get; set; }
		public string Ext { get; set; }
	}
}
