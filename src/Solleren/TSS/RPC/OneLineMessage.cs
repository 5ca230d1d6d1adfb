using System;

namespace Solleren.TSS.RPC
{
	/// <summary>
	/// Record of the replies, read by JsonExtensions.Create and written back by ToString with the
	/// same keys.
	/// </summary>
	public class OneLineMessage
	{
		public Int32 MessageId;   // "message_id" : int
		public Nullable<Int32> AuthorId;   // "author_id" : int
		public String Title;   // "title" : string
		public String Date;   // "date" : string
		public String BodyText;   // "body_text" : string
		public String BodyHtml;   // "body_html" : string

		public override String ToString()
		{
			var elems = new String[] { 
				"\"message_id\":" + JsonExtensions.ToJson(MessageId), 
				"\"author_id\":" + JsonExtensions.ToJson(AuthorId), 
				"\"title\":" + JsonExtensions.ToJson(Title), 
				"\"date\":" + JsonExtensions.ToJson(Date), 
				"\"body_text\":" + JsonExtensions.ToJson(BodyText), 
				"\"body_html\":" + JsonExtensions.ToJson(BodyHtml), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}
	}
}
