/*
 * Converts a set of RPC record types to and from LitJson JsonData trees, with one group of
 * extension methods per type. Serialization runs through each type's own ToString.
 * JsonMapper.ToObject parses that text into a tree, and ToJson returns the text directly, or the
 * JSON literal null for a null item. Deserialization runs through Create overloads chosen only by
 * the static type of an ignored second argument, so callers write data.Create((Position)null) or
 * data.Create((List<Position>)null). Object overloads copy recognised snake_case keys into a new
 * instance, list overloads map array elements through them, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using LitJson.Solleren;


namespace Solleren.TSS.RPC
{
	public static partial class JsonExtensions
	{
		/// <summary>
		/// Builds the tree by parsing whatever MasterVersion.ToString returns, so ToString must
		/// produce valid JSON text for this type. The item is dereferenced without a null check, so
		/// a null item throws instead of giving a JSON null; callers must pass a non-null instance.
		/// </summary>
		public static JsonData ToJsonData ( this MasterVersion item )
		{
			return JsonMapper.ToObject( item.ToString() );
		}
	
		/// <summary>
		/// Passes the single-item ToJsonData to the generic list helper as a lambda, because the
		/// helper is handed the per-element conversion rather than choosing an overload itself.
		/// </summary>
		public static JsonData ToJsonData ( this IEnumerable<MasterVersion> list )
		{
			return list.ToJsonData<MasterVersion>( x => x.ToJsonData() );
		}
	
		/// <summary>
		/// Builds a MasterVersion from a JSON object. The dummy argument is never read; it exists
		/// only so that overload resolution picks this method, and callers pass
		/// (MasterVersion)null. A null jsonData returns null rather than an empty instance.
		/// </summary>
		public static MasterVersion Create ( this JsonData jsonData, MasterVersion dummy )
		{
			if( jsonData == null ) {
				return null;
			}
			var result = new MasterVersion();
			{
				// Each key sits in its own brace block so that tempData1 can be declared again in
				// the next block without a name clash. When TryGetValue finds no key, the
				// assignment is skipped and the property keeps whatever the constructor gave it.
				JsonData tempData1;
				if( jsonData.TryGetValue( "card_version", out tempData1 ) ) {
					// JsonData's explicit String conversion produces the value. For example, {
					// "card_version": "12" } sets CardVersion to "12" and leaves the other eight
					// version properties as constructed.
					result.CardVersion = ( String )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "card_ability_version", out tempData1 ) ) {
					result.CardAbilityVersion = ( String )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "lot_card_version", out tempData1 ) ) {
					result.LotCardVersion = ( String )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "facility_version", out tempData1 ) ) {
					result.FacilityVersion = ( String )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "map_tile_version", out tempData1 ) ) {
					result.MapTileVersion = ( String )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "skill_version", out tempData1 ) ) {
					result.SkillVersion = ( String )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "charge_item_version", out tempData1 ) ) {
					result.ChargeItemVersion = ( String )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "unit_unlock_version", out tempData1 ) ) {
					result.UnitUnlockVersion = ( String )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "small_masters_version", out tempData1 ) ) {
					result.SmallMastersVersion = ( String )tempData1;
				}
	        }
			return result;
		}
	
		/// <summary>
		/// Turns a JSON array into a list by walking indices 0 to Count - 1 and passing each
		/// element to the single-object Create. A null jsonData returns null, while an array with
		/// no elements yields an empty, non-null list.
		/// </summary>
		public static List<MasterVersion> Create ( this JsonData jsonData, List<MasterVersion> dummy )
		{
			if( jsonData == null ) {
				return null;
			}
			var result = new List<MasterVersion>();
			for( int i=0; i<jsonData.Count; i++ ) {
				// The (MasterVersion)null cast selects the single-object overload instead of this
				// list overload. An element that comes back null yields a null entry, so list
				// positions keep matching the array's positions.
				result.Add( jsonData[i].Create( ( MasterVersion )null ) );
			}
			return result;
		}

		/// <summary>
		/// Unlike ToJsonData, this tolerates a null item and returns the literal text null, so the
		/// result is JSON text in both cases. A non-null item returns its ToString output
		/// unchanged, with no parsing or validation.
		/// </summary>
		public static String ToJson ( this MatchResult item )
		{
			return item != null ? item.ToString() : "null";
		}
	
		public static JsonData ToJsonData ( this MatchResult item )
		{
			// The conversion goes through text: ToString must give JSON that JsonMapper.ToObject
			// can parse. There is no null guard, so callers check for null first or use ToJson.
			return JsonMapper.ToObject( item.ToString() );
		}
	
		public static JsonData ToJsonData ( this IEnumerable<MatchResult> list )
		{
			return list.ToJsonData<MatchResult>( x => x.ToJsonData() );
		}
	
		/// <summary>
		/// Reads two team-member strings and the is_win flag. For example, { "is_win": true } sets
		/// IsWin to true through the Boolean conversion, and leaves both member strings as
		/// constructed because their keys are absent.
		/// </summary>
		public static MatchResult Create ( this JsonData jsonData, MatchResult dummy )
		{
			if( jsonData == null ) {
				return null;
			}
			var result = new MatchResult();
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "own_team_member", out tempData1 ) ) {
					result.OwnTeamMember = ( String )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "opponent_team_member", out tempData1 ) ) {
					result.OpponentTeamMember = ( String )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "is_win", out tempData1 ) ) {
					result.IsWin = ( Boolean )tempData1;
				}
	        }
			return result;
		}
	
		/// <summary>
		/// Same array walk as the other list overloads, with each element built by the MatchResult
		/// Create overload; a null jsonData returns null.
		/// </summary>
		public static List<MatchResult> Create ( this JsonData jsonData, List<MatchResult> dummy )
		{
			if( jsonData == null ) {
				return null;
			}
			var result = new List<MatchResult>();
			for( int i=0; i<jsonData.Count; i++ ) {
				// The typed null selects the MatchResult overload rather than recursing into this
				// list method.
				result.Add( jsonData[i].Create( ( MatchResult )null ) );
			}
			return result;
		}

		public static String ToJson ( this MaterialPanel item )
		{
			return item != null ? item.ToString() : "null";
		}
	
		public static JsonData ToJsonData ( this MaterialPanel item )
		{
			return JsonMapper.ToObject( item.ToString() );
		}
	
		public static JsonData ToJsonData ( this IEnumerable<MaterialPanel> list )
		{
			return list.ToJsonData<MaterialPanel>( x => x.ToJsonData() );
		}
	
		/// <summary>
		/// Reads panel_id and facility_id through the Int32 conversion. For example, { "panel_id":
		/// 7 } gives PanelId 7 and leaves FacilityId at its constructed value.
		/// </summary>
		public static MaterialPanel Create ( this JsonData jsonData, MaterialPanel dummy )
		{
			if( jsonData == null ) {
				return null;
			}
			var result = new MaterialPanel();
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "panel_id", out tempData1 ) ) {
					result.PanelId = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "facility_id", out tempData1 ) ) {
					result.FacilityId = ( Int32 )tempData1;
				}
	        }
			return result;
		}
	
		/// <summary>
		/// Builds one MaterialPanel per array element in index order; an empty array gives an empty
		/// list.
		/// </summary>
		public static List<MaterialPanel> Create ( this JsonData jsonData, List<MaterialPanel> dummy )
		{
			if( jsonData == null ) {
				return null;
			}
			var result = new List<MaterialPanel>();
			for( int i=0; i<jsonData.Count; i++ ) {
				result.Add( jsonData[i].Create( ( MaterialPanel )null ) );
			}
			return result;
		}

		public static String ToJson ( this NewInfoNotification item )
		{
			return item != null ? item.ToString() : "null";
		}
	
		public static JsonData ToJsonData ( this NewInfoNotification item )
		{
			return JsonMapper.ToObject( item.ToString() );
		}
	
		public static JsonData ToJsonData ( this IEnumerable<NewInfoNotification> list )
		{
			return list.ToJsonData<NewInfoNotification>( x => x.ToJsonData() );
		}
	
		/// <summary>
		/// Reads three Boolean flags (enemy_me, enemy_leader, enemy_executive) and four Int32
		/// values (mail, report, reload_time, presents). Every key is optional, and an absent key
		/// leaves the property as constructed rather than resetting it.
		/// </summary>
		public static NewInfoNotification Create ( this JsonData jsonData, NewInfoNotification dummy )
		{
			if( jsonData == null ) {
				return null;
			}
			var result = new NewInfoNotification();
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "enemy_me", out tempData1 ) ) {
					result.EnemyMe = ( Boolean )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "enemy_leader", out tempData1 ) ) {
					result.EnemyLeader = ( Boolean )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "enemy_executive", out tempData1 ) ) {
					result.EnemyExecutive = ( Boolean )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "mail", out tempData1 ) ) {
					result.Mail = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "report", out tempData1 ) ) {
					result.Report = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "reload_time", out tempData1 ) ) {
					result.ReloadTime = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "presents", out tempData1 ) ) {
					result.Presents = ( Int32 )tempData1;
				}
	        }
			return result;
		}
	
		/// <summary>
		/// List form for NewInfoNotification; the array is read by index, so the result has exactly
		/// Count entries.
		/// </summary>
		public static List<NewInfoNotification> Create ( this JsonData jsonData, List<NewInfoNotification> dummy )
		{
			if( jsonData == null ) {
				return null;
			}
			var result = new List<NewInfoNotification>();
			for( int i=0; i<jsonData.Count; i++ ) {
				result.Add( jsonData[i].Create( ( NewInfoNotification )null ) );
			}
			return result;
		}

		public static String ToJson ( this OneLineMessage item )
		{
			return item != null ? item.ToString() : "null";
		}
	
		public static JsonData ToJsonData ( this OneLineMessage item )
		{
			return JsonMapper.ToObject( item.ToString() );
		}
	
		public static JsonData ToJsonData ( this IEnumerable<OneLineMessage> list )
		{
			return list.ToJsonData<OneLineMessage>( x => x.ToJsonData() );
		}
	
		/// <summary>
		/// Of the six keys, only author_id and body_html have an else branch that writes null. The
		/// other four keep the constructed value when absent, so a missing title is not the same as
		/// a null title here.
		/// </summary>
		public static OneLineMessage Create ( this JsonData jsonData, OneLineMessage dummy )
		{
			if( jsonData == null ) {
				return null;
			}
			var result = new OneLineMessage();
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "message_id", out tempData1 ) ) {
					result.MessageId = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "author_id", out tempData1 ) ) {
					// The Int32? conversion lets AuthorId hold null. When the key is missing, the
					// else branch sets null explicitly, so any default the constructor may set is
					// overwritten.
					result.AuthorId = ( Int32? )tempData1;
				}
				else {
                    result.AuthorId = null;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "title", out tempData1 ) ) {
					result.Title = ( String )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "date", out tempData1 ) ) {
					result.Date = ( String )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "body_text", out tempData1 ) ) {
					result.BodyText = ( String )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "body_html", out tempData1 ) ) {
					// BodyHtml follows the same rule as AuthorId. After Create, a null BodyHtml
					// can mean the key was absent, so readers should not expect the constructor's
					// value here.
					result.BodyHtml = ( String )tempData1;
				}
				else {
                    result.BodyHtml = null;
				}
	        }
			return result;
		}
	
		/// <summary>
		/// List form for OneLineMessage; each element goes through the object overload above,
		/// including its null rules for author_id and body_html.
		/// </summary>
		public static List<OneLineMessage> Create ( this JsonData jsonData, List<OneLineMessage> dummy )
		{
			if( jsonData == null ) {
				return null;
			}
			var result = new List<OneLineMessage>();
			for( int i=0; i<jsonData.Count; i++ ) {
				result.Add( jsonData[i].Create( ( OneLineMessage )null ) );
			}
			return result;
		}

		public static String ToJson ( this Position item )
		{
			return item != null ? item.ToString() : "null";
		}
	
		public static JsonData ToJsonData ( this Position item )
		{
			return JsonMapper.ToObject( item.ToString() );
		}
	
		public static JsonData ToJsonData ( this IEnumerable<Position> list )
		{
			return list.ToJsonData<Position>( x => x.ToJsonData() );
		}
	
		/// <summary>
		/// Reads the two coordinates as Int32. For example, { "x": 3, "y": -2 } gives X 3 and Y -2,
		/// while { "x": 3 } alone leaves Y at its constructed value.
		/// </summary>
		public static Position Create ( this JsonData jsonData, Position dummy )
		{
			if( jsonData == null ) {
				return null;
			}
			var result = new Position();
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "x", out tempData1 ) ) {
					result.X = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "y", out tempData1 ) ) {
					result.Y = ( Int32 )tempData1;
				}
	        }
			return result;
		}
	
		/// <summary>
		/// Maps an array of coordinate objects to Position instances in order; a null jsonData
		/// returns null, not an empty list.
		/// </summary>
		public static List<Position> Create ( this JsonData jsonData, List<Position> dummy )
		{
			if( jsonData == null ) {
				return null;
			}
			var result = new List<Position>();
			for( int i=0; i<jsonData.Count; i++ ) {
				result.Add( jsonData[i].Create( ( Position )null ) );
			}
			return result;
		}

		public static String ToJson ( this PushNotification item )
		{
			return item != null ? item.ToString() : "null";
		}
	
		public static JsonData ToJsonData ( this PushNotification item )
		{
			return JsonMapper.ToObject( item.ToString() );
		}
	
		public static JsonData ToJsonData ( this IEnumerable<PushNotification> list )
		{
			return list.ToJsonData<PushNotification>( x => x.ToJsonData() );
		}
	
		/// <summary>
		/// Reads id, name and notify as Int32, String and Boolean. Each is optional and keeps its
		/// constructed value when absent.
		/// </summary>
		public static PushNotification Create ( this JsonData jsonData, PushNotification dummy )
		{
			if( jsonData == null ) {
				return null;
			}
			var result = new PushNotification();
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "id", out tempData1 ) ) {
					result.Id = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "name", out tempData1 ) ) {
					result.Name = ( String )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "notify", out tempData1 ) ) {
					result.Notify = ( Boolean )tempData1;
				}
	        }
			return result;
		}
	
		/// <summary>
		/// List form for PushNotification, built element by element in array order.
		/// </summary>
		public static List<PushNotification> Create ( this JsonData jsonData, List<PushNotification> dummy )
		{
			if( jsonData == null ) {
				return null;
			}
			var result = new List<PushNotification>();
			for( int i=0; i<jsonData.Count; i++ ) {
				result.Add( jsonData[i].Create( ( PushNotification )null ) );
			}
			return result;
		}

		public static String ToJson ( this Quest item )
		{
			return item != null ? item.ToString() : "null";
		}
	
		public static JsonData ToJsonData ( this Quest item )
		{
			return JsonMapper.ToObject( item.ToString() );
		}
	
		public static JsonData ToJsonData ( this IEnumerable<Quest> list )
		{
			return list.ToJsonData<Quest>( x => x.ToJsonData() );
		}
	
		/// <summary>
		/// Of the five keys, asset, navigate_scene_name and key_quest are forced to null when
		/// absent. quest_id and is_complete instead keep their constructed values.
		/// </summary>
		public static Quest Create ( this JsonData jsonData, Quest dummy )
		{
			if( jsonData == null ) {
				return null;
			}
			var result = new Quest();
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "quest_id", out tempData1 ) ) {
					result.QuestId = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "is_complete", out tempData1 ) ) {
					result.IsComplete = ( Boolean )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "asset", out tempData1 ) ) {
					result.Asset = ( String )tempData1;
				}
				else {
                    result.Asset = null;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "navigate_scene_name", out tempData1 ) ) {
					result.NavigateSceneName = ( String )tempData1;
				}
				else {
                    result.NavigateSceneName = null;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "key_quest", out tempData1 ) ) {
					// key_quest holds a nested object, so it is built by the KeyQuest Create
					// overload, selected by the typed null, rather than by a scalar cast.
					result.KeyQuest = tempData1.Create( ( KeyQuest )null );
				}
				else {
                    result.KeyQuest = null;
				}
	        }
			return result;
		}
	
		/// <summary>
		/// List form for Quest; each nested key_quest is built as part of its element.
		/// </summary>
		public static List<Quest> Create ( this JsonData jsonData, List<Quest> dummy )
		{
			if( jsonData == null ) {
				return null;
			}
			var result = new List<Quest>();
			for( int i=0; i<jsonData.Count; i++ ) {
				result.Add( jsonData[i].Create( ( Quest )null ) );
			}
			return result;
		}

		public static String ToJson ( this QueueBattle item )
		{
			return item != null ? item.ToString() : "null";
		}
	
		public static JsonData ToJsonData ( this QueueBattle item )
		{
			return JsonMapper.ToObject( item.ToString() );
		}
	
		public static JsonData ToJsonData ( this IEnumerable<QueueBattle> list )
		{
			return list.ToJsonData<QueueBattle>( x => x.ToJsonData() );
		}
	
		/// <summary>
		/// Starts with the five keys shared by all four queue types (queue_id, create_date,
		/// reserve_date, operation_kind_id, village_id). It then adds from and target coordinates,
		/// a unit id, a nullable reload time, two nested users and a dungeon name. The dates stay
		/// as the strings received.
		/// </summary>
		public static QueueBattle Create ( this JsonData jsonData, QueueBattle dummy )
		{
			if( jsonData == null ) {
				return null;
			}
			var result = new QueueBattle();
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "queue_id", out tempData1 ) ) {
					result.QueueId = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "create_date", out tempData1 ) ) {
					result.CreateDate = ( String )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "reserve_date", out tempData1 ) ) {
					result.ReserveDate = ( String )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "operation_kind_id", out tempData1 ) ) {
					result.OperationKindId = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "village_id", out tempData1 ) ) {
					result.VillageId = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "from_x", out tempData1 ) ) {
					result.FromX = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "from_y", out tempData1 ) ) {
					result.FromY = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "target_x", out tempData1 ) ) {
					result.TargetX = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "target_y", out tempData1 ) ) {
					result.TargetY = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "unit_id", out tempData1 ) ) {
					result.UnitId = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "reload_time", out tempData1 ) ) {
					// ReloadTime is Int32? here. { "reload_time": 30 } gives 30, and a payload
					// without the key gives null instead of the constructed value.
					result.ReloadTime = ( Int32? )tempData1;
				}
				else {
                    result.ReloadTime = null;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "dispatch_user", out tempData1 ) ) {
					// dispatch_user and target_user are both nested objects built by the
					// SimpleUser Create overload. Each is set to null on its own when its key is
					// absent.
					result.DispatchUser = tempData1.Create( ( SimpleUser )null );
				}
				else {
                    result.DispatchUser = null;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "target_user", out tempData1 ) ) {
					result.TargetUser = tempData1.Create( ( SimpleUser )null );
				}
				else {
                    result.TargetUser = null;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "dungeon_name", out tempData1 ) ) {
					// dungeon_name is optional, and the else branch makes DungeonName null when it
					// is missing.
					result.DungeonName = ( String )tempData1;
				}
				else {
                    result.DungeonName = null;
				}
	        }
			return result;
		}
	
		/// <summary>
		/// List form for QueueBattle; nested users are built per element by the object overload.
		/// </summary>
		public static List<QueueBattle> Create ( this JsonData jsonData, List<QueueBattle> dummy )
		{
			if( jsonData == null ) {
				return null;
			}
			var result = new List<QueueBattle>();
			for( int i=0; i<jsonData.Count; i++ ) {
				result.Add( jsonData[i].Create( ( QueueBattle )null ) );
			}
			return result;
		}

		public static String ToJson ( this QueueFacility item )
		{
			return item != null ? item.ToString() : "null";
		}
	
		public static JsonData ToJsonData ( this QueueFacility item )
		{
			return JsonMapper.ToObject( item.ToString() );
		}
	
		public static JsonData ToJsonData ( this IEnumerable<QueueFacility> list )
		{
			return list.ToJsonData<QueueFacility>( x => x.ToJsonData() );
		}
	
		/// <summary>
		/// Uses the same five shared queue keys as QueueBattle, plus panel_id as Int32 and a
		/// nullable reload_time that becomes null when absent.
		/// </summary>
		public static QueueFacility Create ( this JsonData jsonData, QueueFacility dummy )
		{
			if( jsonData == null ) {
				return null;
			}
			var result = new QueueFacility();
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "queue_id", out tempData1 ) ) {
					result.QueueId = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "create_date", out tempData1 ) ) {
					result.CreateDate = ( String )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "reserve_date", out tempData1 ) ) {
					result.ReserveDate = ( String )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "operation_kind_id", out tempData1 ) ) {
					result.OperationKindId = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "village_id", out tempData1 ) ) {
					result.VillageId = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "panel_id", out tempData1 ) ) {
					result.PanelId = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "reload_time", out tempData1 ) ) {
					result.ReloadTime = ( Int32? )tempData1;
				}
				else {
                    result.ReloadTime = null;
				}
	        }
			return result;
		}
	
		/// <summary>
		/// List form for QueueFacility, in array order.
		/// </summary>
		public static List<QueueFacility> Create ( this JsonData jsonData, List<QueueFacility> dummy )
		{
			if( jsonData == null ) {
				return null;
			}
			var result = new List<QueueFacility>();
			for( int i=0; i<jsonData.Count; i++ ) {
				result.Add( jsonData[i].Create( ( QueueFacility )null ) );
			}
			return result;
		}

		public static String ToJson ( this QueueTerritory item )
		{
			return item != null ? item.ToString() : "null";
		}
	
		public static JsonData ToJsonData ( this QueueTerritory item )
		{
			return JsonMapper.ToObject( item.ToString() );
		}
	
		public static JsonData ToJsonData ( this IEnumerable<QueueTerritory> list )
		{
			return list.ToJsonData<QueueTerritory>( x => x.ToJsonData() );
		}
	
		/// <summary>
		/// Adds map_tile_x and map_tile_y as Int32 to the shared queue keys, plus two nullable
		/// values, return_fame and reload_time. Each nullable value is set to null on its own when
		/// its key is missing.
		/// </summary>
		public static QueueTerritory Create ( this JsonData jsonData, QueueTerritory dummy )
		{
			if( jsonData == null ) {
				return null;
			}
			var result = new QueueTerritory();
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "queue_id", out tempData1 ) ) {
					result.QueueId = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "create_date", out tempData1 ) ) {
					result.CreateDate = ( String )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "reserve_date", out tempData1 ) ) {
					result.ReserveDate = ( String )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "operation_kind_id", out tempData1 ) ) {
					result.OperationKindId = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "village_id", out tempData1 ) ) {
					result.VillageId = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "map_tile_x", out tempData1 ) ) {
					result.MapTileX = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "map_tile_y", out tempData1 ) ) {
					result.MapTileY = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "return_fame", out tempData1 ) ) {
					// For example, { "return_fame": 50 } without reload_time gives ReturnFame 50
					// and ReloadTime null.
					result.ReturnFame = ( Int32? )tempData1;
				}
				else {
                    result.ReturnFame = null;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "reload_time", out tempData1 ) ) {
					result.ReloadTime = ( Int32? )tempData1;
				}
				else {
                    result.ReloadTime = null;
				}
	        }
			return result;
		}
	
		/// <summary>
		/// List form for QueueTerritory; a null jsonData returns null.
		/// </summary>
		public static List<QueueTerritory> Create ( this JsonData jsonData, List<QueueTerritory> dummy )
		{
			if( jsonData == null ) {
				return null;
			}
			var result = new List<QueueTerritory>();
			for( int i=0; i<jsonData.Count; i++ ) {
				result.Add( jsonData[i].Create( ( QueueTerritory )null ) );
			}
			return result;
		}


		public static String ToJson ( this QueueTroop item )
		{
			return item != null ? item.ToString() : "null";
		}
	
		public static JsonData ToJsonData ( this QueueTroop item )
		{
			return JsonMapper.ToObject( item.ToString() );
		}
	
		public static JsonData ToJsonData ( this IEnumerable<QueueTroop> list )
		{
			return list.ToJsonData<QueueTroop>( x => x.ToJsonData() );
		}
	
		/// <summary>
		/// Adds card_id and troop_count as Int32 to the shared queue keys. reload_time follows the
		/// same nullable rule as the other queue types.
		/// </summary>
		public static QueueTroop Create ( this JsonData jsonData, QueueTroop dummy )
		{
			if( jsonData == null ) {
				return null;
			}
			var result = new QueueTroop();
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "queue_id", out tempData1 ) ) {
					result.QueueId = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "create_date", out tempData1 ) ) {
					result.CreateDate = ( String )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "reserve_date", out tempData1 ) ) {
					result.ReserveDate = ( String )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "operation_kind_id", out tempData1 ) ) {
					result.OperationKindId = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "village_id", out tempData1 ) ) {
					result.VillageId = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "card_id", out tempData1 ) ) {
					result.CardId = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "troop_count", out tempData1 ) ) {
					result.TroopCount = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "reload_time", out tempData1 ) ) {
					result.ReloadTime = ( Int32? )tempData1;
				}
				else {
                    result.ReloadTime = null;
				}
	        }
			return result;
		}
	
		/// <summary>
		/// List form for QueueTroop, one element per array index.
		/// </summary>
		public static List<QueueTroop> Create ( this JsonData jsonData, List<QueueTroop> dummy )
		{
			if( jsonData == null ) {
				return null;
			}
			var result = new List<QueueTroop>();
			for( int i=0; i<jsonData.Count; i++ ) {
				result.Add( jsonData[i].Create( ( QueueTroop )null ) );
			}
			return result;
		}

		public static String ToJson ( this RecommendedAlliance item )
		{
			return item != null ? item.ToString() : "null";
		}
	
		public static JsonData ToJsonData ( this RecommendedAlliance item )
		{
			return JsonMapper.ToObject( item.ToString() );
		}
	
		public static JsonData ToJsonData ( this IEnumerable<RecommendedAlliance> list )
		{
			return list.ToJsonData<RecommendedAlliance>( x => x.ToJsonData() );
		}
	
		/// <summary>
		/// alliance is a nested object built through the Alliance Create overload. Unlike the
		/// nested keys in Quest and QueueBattle, it has no else branch, so a missing alliance key
		/// leaves Alliance at its constructed value instead of null.
		/// </summary>
		public static RecommendedAlliance Create ( this JsonData jsonData, RecommendedAlliance dummy )
		{
			if( jsonData == null ) {
				return null;
			}
			var result = new RecommendedAlliance();
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "alliance", out tempData1 ) ) {
					result.Alliance = tempData1.Create( ( Alliance )null );
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "member", out tempData1 ) ) {
					result.Member = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "max_member", out tempData1 ) ) {
					result.MaxMember = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "description", out tempData1 ) ) {
					result.Description = ( String )tempData1;
				}
	        }
			return result;
		}
	
		/// <summary>
		/// List form for RecommendedAlliance; each element's nested alliance is built by the object
		/// overload.
		/// </summary>
		public static List<RecommendedAlliance> Create ( this JsonData jsonData, List<RecommendedAlliance> dummy )
		{
			if( jsonData == null ) {
				return null;
			}
			var result = new List<RecommendedAlliance>();
			for( int i=0; i<jsonData.Count; i++ ) {
				result.Add( jsonData[i].Create( ( RecommendedAlliance )null ) );
			}
			return result;
		}

		public static String ToJson ( this ReduceTimeDungeonHuntMaster item )
		{
			return item != null ? item.ToString() : "null";
		}
	
		public static JsonData ToJsonData ( this ReduceTimeDungeonHuntMaster item )
		{
			return JsonMapper.ToObject( item.ToString() );
		}
	
		public static JsonData ToJsonData ( this IEnumerable<ReduceTimeDungeonHuntMaster> list )
		{
			return list.ToJsonData<ReduceTimeDungeonHuntMaster>( x => x.ToJsonData() );
		}
	
		/// <summary>
		/// Reads four Int32 values with the same optional-key pattern. No range check is made here,
		/// so any Int32 the conversion accepts, zero or negative included, is stored as received.
		/// </summary>
		public static ReduceTimeDungeonHuntMaster Create ( this JsonData jsonData, ReduceTimeDungeonHuntMaster dummy )
		{
			if( jsonData == null ) {
				return null;
			}
			var result = new ReduceTimeDungeonHuntMaster();
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "reduce_rate_for_oneself", out tempData1 ) ) {
					result.ReduceRateForOneself = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "reduce_rate_for_alliance_member", out tempData1 ) ) {
					result.ReduceRateForAllianceMember = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "reduce_limit_time", out tempData1 ) ) {
					result.ReduceLimitTime = ( Int32 )tempData1;
				}
	        }
			{
				JsonData tempData1;
				if( jsonData.TryGetValue( "reduce_warning_time", out tempData1 ) ) {
					result.ReduceWarningTime = ( Int32 )tempData1;
				}
	        }
			return result;
		}
	
		/// <summary>
		/// List form for ReduceTimeDungeonHuntMaster, built in array order.
		/// </summary>
		public static List<ReduceTimeDungeonHuntMaster> Create ( this JsonData jsonData, List<ReduceTimeDungeonHuntMaster> dummy )
		{
			if( jsonData == null ) {
				return null;
			}
			var result = new List<ReduceTimeDungeonHuntMaster>();
			for( int i=0; i<jsonData.Count; i++ ) {
				result.Add( jsonData[i].Create( ( ReduceTimeDungeonHuntMaster )null ) );
			}
			return result;
		}

		/// <summary>
		/// Returns ResourceInfo's ToString text for a non-null item, or the literal null, so the
		/// output is JSON text in both cases.
		/// </summary>
		public static String ToJson ( this ResourceInfo item )
		{
			return item != null ? item.ToString() : "null";
		}
	
		/// <summary>
		/// Parses ResourceInfo's ToString output into a tree, so that text must be valid JSON. The
		/// item must not be null, because ToString is called on it directly.
		/// </summary>
		public static JsonData ToJsonData ( this ResourceInfo item )
		{
			return JsonMapper.ToObject( item.ToString() );
		}

	}
}
