/*
 * Maps the map and bookmark replies between JsonData and typed objects. Each class pairs a
 * Parse(JsonData), which reads its one key, with a ToString that writes that key back.
 * Parse(String) only adds the JsonMapper.ToObject step in front. Lists and nested records go
 * through JsonExtensions.Create with a typed null that names the target type, while the string and
 * int keys are cast directly from the JsonData that was looked up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LitJson.Solleren;

namespace Solleren.TSS.RPC
{
	public class GetMapResponse
	{
		/// <summary>
		/// MapTile is both the field name and the element type, so ToString reads the field through
		/// this.MapTile.
		/// </summary>
		public List<MapTile> MapTile;   // "map_tile" : @[ MapTile ]

		public GetMapResponse()
		{
		}

		public override String ToString()
		{
			// A null list gives "map_tile":null. Two tiles give "map_tile":[a,b], with each
			// element formatted by ToJson.
			var elems = new String[] { 
				"\"map_tile\":" + (this.MapTile != null ? "[" + String.Join(",", this.MapTile.Select(i => JsonExtensions.ToJson(i) ).ToArray()) + "]" : "null"), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}

		public static GetMapResponse Parse(String json)
		{
			return Parse(JsonMapper.ToObject (json));
		}

		public static GetMapResponse Parse(JsonData jsonData)
		{
			return new GetMapResponse()
			{
				MapTile = JsonExtensions.Create(jsonData.GetValueOrDefault("map_tile"), (List<MapTile>)null),
							};
		}
	}

	public class GetMapOutlineResponse
	{
		/// <summary>
		/// The id stays a string here and is not converted to a number.
		/// </summary>
		public String MapTileInfoId;   // "map_tile_info_id" : string

		public GetMapOutlineResponse()
		{
		}

		public override String ToString()
		{
			var elems = new String[] { 
				"\"map_tile_info_id\":" + JsonExtensions.ToJson(MapTileInfoId), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}

		public static GetMapOutlineResponse Parse(String json)
		{
			return Parse(JsonMapper.ToObject (json));
		}

		public static GetMapOutlineResponse Parse(JsonData jsonData)
		{
			return new GetMapOutlineResponse()
			{
				MapTileInfoId = (String)jsonData.GetValueOrDefault("map_tile_info_id"),
							};
		}
	}

	public class SetBookmarkMapResponse
	{
		/// <summary>
		/// This reply uses the same "bookmark_map" key as GetBookmarkMapResponse, but here the key
		/// holds one record, so the Create call targets BookmarkMap rather than
		/// List&lt;BookmarkMap&gt;.
		/// </summary>
		public BookmarkMap BookmarkMap;   // "bookmark_map" : BookmarkMap

		public SetBookmarkMapResponse()
		{
		}

		public override String ToString()
		{
			var elems = new String[] { 
				"\"bookmark_map\":" + JsonExtensions.ToJson(this.BookmarkMap), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}

		public static SetBookmarkMapResponse Parse(String json)
		{
			return Parse(JsonMapper.ToObject (json));
		}

		public static SetBookmarkMapResponse Parse(JsonData jsonData)
		{
			return new SetBookmarkMapResponse()
			{
				BookmarkMap = JsonExtensions.Create(jsonData.GetValueOrDefault("bookmark_map"), (BookmarkMap)null),
							};
		}
	}

	public class GetBookmarkMapResponse
	{
		/// <summary>
		/// The list form of the "bookmark_map" key. Its element type and field name match, so
		/// ToString reads the field through this.BookmarkMap.
		/// </summary>
		public List<BookmarkMap> BookmarkMap;   // "bookmark_map" : @[ BookmarkMap ]

		public GetBookmarkMapResponse()
		{
		}

		public override String ToString()
		{
			var elems = new String[] { 
				"\"bookmark_map\":" + (this.BookmarkMap != null ? "[" + String.Join(",", this.BookmarkMap.Select(i => JsonExtensions.ToJson(i) ).ToArray()) + "]" : "null"), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}

		public static GetBookmarkMapResponse Parse(String json)
		{
			return Parse(JsonMapper.ToObject (json));
		}

		public static GetBookmarkMapResponse Parse(JsonData jsonData)
		{
			return new GetBookmarkMapResponse()
			{
				BookmarkMap = JsonExtensions.Create(jsonData.GetValueOrDefault("bookmark_map"), (List<BookmarkMap>)null),
							};
		}
	}

	public class DeleteBookmarkMapResponse
	{
		public Int32 BookmarkMapId;   // "bookmark_map_id" : int

		public DeleteBookmarkMapResponse()
		{
		}

		public override String ToString()
		{
			var elems = new String[] { 
				"\"bookmark_map_id\":" + JsonExtensions.ToJson(BookmarkMapId), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}

		public static DeleteBookmarkMapResponse Parse(String json)
		{
			return Parse(JsonMapper.ToObject (json));
		}

		public static DeleteBookmarkMapResponse Parse(JsonData jsonData)
		{
			// Only bookmark_map_id is read, cast from its JsonData to Int32. Any other key in
			// jsonData is ignored.
			return new DeleteBookmarkMapResponse()
			{
				BookmarkMapId = (Int32)jsonData.GetValueOrDefault("bookmark_map_id"),
							};
		}
	}
}
