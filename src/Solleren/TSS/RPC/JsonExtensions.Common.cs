/*
 * Converts between LitJson.Solleren JsonData trees and the RPC record classes, and writes record
 * fields as JSON text. Parsing enters through a typed Create overload, chosen by the static type
 * of a dummy argument that is never read, or through Create<T>, which finds that overload by
 * reflection. List overloads walk an array through CreateList and call the element overload for
 * each item. Writing goes the other way: a record's ToString calls the ToJson overloads for its
 * fields, and each of those runs a fresh LitJson writer through Write. A null node gives a null
 * record or list, and a null record is written as null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LitJson.Solleren;

namespace Solleren.TSS.RPC
{
	public static partial class JsonExtensions
	{
		/// <summary>
		/// The JSON text of a plain value, written by the LitJson package's writer: a null string
		/// or an empty nullable gives the literal null, and a whole double keeps its ".0".
		/// </summary>
		public static String ToJson ( this Int32 item ) { return Write( w => w.Write( item ) ); }
		/// <summary>
		/// The nullable overloads branch on HasValue themselves, so a present value goes through
		/// the same writer call as the plain overload: ToJson((Int32?)7) gives 7 and
		/// ToJson((Int32?)null) gives null.
		/// </summary>
		public static String ToJson ( this Int32? item ) { return Write( w => { if( item.HasValue ) w.Write( item.Value ); else w.Write( null ); } ); }
		public static String ToJson ( this Boolean item ) { return Write( w => w.Write( item ) ); }
		/// <summary>
		/// Same shape as the Int32? overload: ToJson((Boolean?)true) gives true, and a value with
		/// nothing in it takes the else branch.
		/// </summary>
		public static String ToJson ( this Boolean? item ) { return Write( w => { if( item.HasValue ) w.Write( item.Value ); else w.Write( null ); } ); }
		public static String ToJson ( this Double item ) { return Write( w => w.Write( item ) ); }
		/// <summary>
		/// Fields such as MatchResult.OwnTeamMember and OneLineMessage.Title come through here, and
		/// the writer puts quotes around the text, so abc is written as "abc".
		/// </summary>
		public static String ToJson ( this String item ) { return Write( w => w.Write( item ) ); }

		/// <summary>
		/// Each call gets its own writer, so one value's text never runs into another's. The result
		/// is the whole text the writer gathered, so a delegate that wrote two values would return
		/// both run together.
		/// </summary>
		static String Write ( Action<LitJson.JsonWriter> write )
		{
			// The package's writer checks that a lone value stands inside an array or object, so
			// the check is turned off here.
			var writer = new LitJson.JsonWriter() { Validate = false };
			write( writer );
			// ToString hands back the text built so far, with no object or array around it:
			// ToJson(42) gives 42 alone, and the record ToString methods place that after their
			// own key text, as in "cp":42.
			return writer.ToString();
		}

		/// <summary>
		/// A JSON array of the list's elements, each turned by the converter. With no converter the
		/// elements are plain values (ints, strings, nulls) and are written as they are.
		/// </summary>
		public static JsonData ToJsonData<T> ( this IEnumerable<T> list, Func<T, JsonData> converter )
		{
			// A null converter takes the text route: LitJson.JsonMapper writes the list as JSON
			// and the Solleren mapper reads it back, so a list of 1, 2 and 3 becomes the text
			// [1,2,3] and then an array node of three elements.
			if( converter == null ) {
				// The two mappers come from different namespaces. The round trip through text
				// turns the package's output into the LitJson.Solleren JsonData that callers hold.
				return JsonMapper.ToObject( LitJson.JsonMapper.ToJson( list.ToList() ) );
			}
			// With a converter no text is made: each element becomes a node through the converter,
			// ToList gathers them in the list's order, and the new JsonData wraps that list.
			// Select throws on a null converter, so the null check has to come first.
			return new JsonData( list.Select( converter ).ToList() );
		}

		/// <summary>
		/// The value under the key, or null when the key is absent (as for a JSON null).
		/// </summary>
		public static JsonData GetValueOrDefault ( this JsonData jsonData, String key )
		{
			JsonData value;
			// The bool result is not used. An absent key leaves value at null, so a caller such as
			// GetUnitUnlockMasterResponse.Parse passes null on to a Create overload, and that
			// overload returns null.
			jsonData.TryGetValue( key, out value );
			return value;
		}

		/// <summary>
		/// True when the object holds the key, even with a JSON null under it; a JsonData that is not
		/// an object throws InvalidOperationException.
		/// </summary>
		public static bool TryGetValue ( this JsonData jsonData, String key, out JsonData value )
		{
			// ContainsKey decides the result first, so the indexer is read only for a key the
			// object holds.
			var found = jsonData.ContainsKey( key );
			value = found ? jsonData[key] : null;
			// Callers test this bool rather than value, so a record field is assigned only when
			// its key exists.
			return found;
		}

		/// <summary>
		/// Hands on to the typed Create overload whose dummy has the type T, for the replies that
		/// name the type, as in .Create&lt;ResourceStatus&gt;(null).
		/// </summary>
		public static T Create<T> ( this JsonData jsonData, T dummy )
		{
			// GetMethod looks for a public method named Create whose parameters fit JsonData and
			// T, so typeof(T) alone picks the overload. For T = ResourceStatus it finds
			// Create(JsonData, ResourceStatus). If no overload takes T, typed is null and the
			// Invoke line throws a NullReferenceException.
			var typed = typeof( JsonExtensions ).GetMethod( "Create", new Type[] { typeof( JsonData ), typeof( T ) } );
			// Invoke passes null as the instance because the target is static. The dummy only
			// fills the second slot, and an exception thrown inside the chosen Create arrives
			// wrapped in a TargetInvocationException.
			return ( T )typed.Invoke( null, new object[] { jsonData, dummy } );
		}

		/// <summary>
		/// One record per JSON array element, in the array's order; a null node gives a null list.
		/// </summary>
		static List<T> CreateList<T> ( JsonData jsonData, Func<JsonData, T> create )
		{
			// A null node, as from an absent key, gives a null list, while an empty JSON array
			// gives an empty list, so callers can tell the two apart.
			if( jsonData == null ) {
				return null;
			}
			var result = new List<T>();
			// Elements are read by index from 0 to Count - 1 and added in that order. For [{},
			// null] the delegate gets a node and then null, and the null-checking overloads below
			// turn those into one record and one null entry.
			for( int i=0; i<jsonData.Count; i++ ) {
				result.Add( create( jsonData[i] ) );
			}
			return result;
		}

		/// <summary>
		/// A missing key leaves the field at its default; the casts need the JSON types.
		/// </summary>
		public static CpProductMaster Create ( this JsonData jsonData, CpProductMaster dummy )
		{
			// A null node gives a null record, so CreateList keeps a JSON null inside an array as
			// a null entry.
			if( jsonData == null ) {
				return null;
			}
			// Each key is tested on its own, and a field whose key is absent keeps the value new
			// gave it. For {"cp":100,"price":120} the result has Cp 100 and Price 120, ProductId
			// and BonusPointMessage null, and IsExhibition false.
			var result = new CpProductMaster();
			// tempData1 is reused for every key; each TryGetValue overwrites it before the
			// matching cast reads it.
			JsonData tempData1;
			if( jsonData.TryGetValue( "product_id", out tempData1 ) ) {
				result.ProductId = ( String )tempData1;
			}
			if( jsonData.TryGetValue( "is_exhibition", out tempData1 ) ) {
				result.IsExhibition = ( Boolean )tempData1;
			}
			if( jsonData.TryGetValue( "cp", out tempData1 ) ) {
				result.Cp = ( Int32 )tempData1;
			}
			if( jsonData.TryGetValue( "bonus_point_message", out tempData1 ) ) {
				result.BonusPointMessage = ( String )tempData1;
			}
			if( jsonData.TryGetValue( "price", out tempData1 ) ) {
				result.Price = ( Int32 )tempData1;
			}
			return result;
		}

		/// <summary>
		/// The records below carry no members, so their JSON is {} and Create tells only a null node
		/// from a present one.
		/// </summary>
		public static String ToJson ( this AddSkill item )
		{
			// A null record is written as the bare text null, so a field or array holding it still
			// reads as JSON. Otherwise the record's own ToString supplies the text, {} for
			// AddSkill.
			return item != null ? item.ToString() : "null";
		}

		/// <summary>
		/// The dummy argument is never read. Its static type is what makes the compiler, or
		/// Create&lt;T&gt; by reflection, choose this overload, as in
		/// jsonData.Create((AddSkill)null).
		/// </summary>
		public static AddSkill Create ( this JsonData jsonData, AddSkill dummy )
		{
			return jsonData != null ? new AddSkill() : null;
		}

		public static List<AddSkill> Create ( this JsonData jsonData, List<AddSkill> dummy )
		{
			// The lambda casts null to AddSkill so the call binds to the element overload above.
			// An uncast null would fit every reference-typed Create overload, and the call would
			// not compile as ambiguous.
			return CreateList( jsonData, x => x.Create( ( AddSkill )null ) );
		}

		public static String ToJson ( this Alliance item )
		{
			return item != null ? item.ToString() : "null";
		}

		public static Alliance Create ( this JsonData jsonData, Alliance dummy )
		{
			return jsonData != null ? new Alliance() : null;
		}

		public static String ToJson ( this AllianceConquerCounts item )
		{
			return item != null ? item.ToString() : "null";
		}

		public static AllianceConquerCounts Create ( this JsonData jsonData, AllianceConquerCounts dummy )
		{
			return jsonData != null ? new AllianceConquerCounts() : null;
		}

		public static String ToJson ( this BookmarkMap item )
		{
			return item != null ? item.ToString() : "null";
		}

		public static BookmarkMap Create ( this JsonData jsonData, BookmarkMap dummy )
		{
			return jsonData != null ? new BookmarkMap() : null;
		}

		public static List<BookmarkMap> Create ( this JsonData jsonData, List<BookmarkMap> dummy )
		{
			return CreateList( jsonData, x => x.Create( ( BookmarkMap )null ) );
		}

		public static String ToJson ( this CampaignInfo item )
		{
			return item != null ? item.ToString() : "null";
		}

		public static CampaignInfo Create ( this JsonData jsonData, CampaignInfo dummy )
		{
			return jsonData != null ? new CampaignInfo() : null;
		}

		public static String ToJson ( this CardAbilityMaster item )
		{
			return item != null ? item.ToString() : "null";
		}

		public static CardAbilityMaster Create ( this JsonData jsonData, CardAbilityMaster dummy )
		{
			return jsonData != null ? new CardAbilityMaster() : null;
		}

		public static List<CardAbilityMaster> Create ( this JsonData jsonData, List<CardAbilityMaster> dummy )
		{
			return CreateList( jsonData, x => x.Create( ( CardAbilityMaster )null ) );
		}

		public static String ToJson ( this CardCharacter item )
		{
			return item != null ? item.ToString() : "null";
		}

		public static CardCharacter Create ( this JsonData jsonData, CardCharacter dummy )
		{
			return jsonData != null ? new CardCharacter() : null;
		}

		public static List<CardCharacter> Create ( this JsonData jsonData, List<CardCharacter> dummy )
		{
			return CreateList( jsonData, x => x.Create( ( CardCharacter )null ) );
		}

		public static String ToJson ( this CardCharacterMaster item )
		{
			return item != null ? item.ToString() : "null";
		}

		public static CardCharacterMaster Create ( this JsonData jsonData, CardCharacterMaster dummy )
		{
			return jsonData != null ? new CardCharacterMaster() : null;
		}

		public static List<CardCharacterMaster> Create ( this JsonData jsonData, List<CardCharacterMaster> dummy )
		{
			return CreateList( jsonData, x => x.Create( ( CardCharacterMaster )null ) );
		}

		public static String ToJson ( this ChargeItemMaster item )
		{
			return item != null ? item.ToString() : "null";
		}

		public static ChargeItemMaster Create ( this JsonData jsonData, ChargeItemMaster dummy )
		{
			return jsonData != null ? new ChargeItemMaster() : null;
		}

		public static List<ChargeItemMaster> Create ( this JsonData jsonData, List<ChargeItemMaster> dummy )
		{
			return CreateList( jsonData, x => x.Create( ( ChargeItemMaster )null ) );
		}

		public static String ToJson ( this CpProductMaster item )
		{
			return item != null ? item.ToString() : "null";
		}

		/// <summary>
		/// This list overload reuses the full reader above, so every element has its five keys
		/// read, and an element that is a JSON null becomes a null entry.
		/// </summary>
		public static List<CpProductMaster> Create ( this JsonData jsonData, List<CpProductMaster> dummy )
		{
			return CreateList( jsonData, x => x.Create( ( CpProductMaster )null ) );
		}

		public static String ToJson ( this DelayQueue item )
		{
			return item != null ? item.ToString() : "null";
		}

		public static DelayQueue Create ( this JsonData jsonData, DelayQueue dummy )
		{
			return jsonData != null ? new DelayQueue() : null;
		}

		public static List<DelayQueue> Create ( this JsonData jsonData, List<DelayQueue> dummy )
		{
			return CreateList( jsonData, x => x.Create( ( DelayQueue )null ) );
		}

		public static String ToJson ( this DuelReport item )
		{
			return item != null ? item.ToString() : "null";
		}

		public static DuelReport Create ( this JsonData jsonData, DuelReport dummy )
		{
			return jsonData != null ? new DuelReport() : null;
		}

		public static List<DuelReport> Create ( this JsonData jsonData, List<DuelReport> dummy )
		{
			return CreateList( jsonData, x => x.Create( ( DuelReport )null ) );
		}

		/// <summary>
		/// The text comes from Dungeon's own ToString; this overload only adds the null case.
		/// </summary>
		public static String ToJson ( this Dungeon item )
		{
			return item != null ? item.ToString() : "null";
		}

		public static Dungeon Create ( this JsonData jsonData, Dungeon dummy )
		{
			return jsonData != null ? new Dungeon() : null;
		}

		public static List<Dungeon> Create ( this JsonData jsonData, List<Dungeon> dummy )
		{
			return CreateList( jsonData, x => x.Create( ( Dungeon )null ) );
		}

		public static String ToJson ( this DungeonReport item )
		{
			return item != null ? item.ToString() : "null";
		}

		public static DungeonReport Create ( this JsonData jsonData, DungeonReport dummy )
		{
			return jsonData != null ? new DungeonReport() : null;
		}

		public static List<DungeonReport> Create ( this JsonData jsonData, List<DungeonReport> dummy )
		{
			return CreateList( jsonData, x => x.Create( ( DungeonReport )null ) );
		}

		public static String ToJson ( this Facility item )
		{
			return item != null ? item.ToString() : "null";
		}

		public static Facility Create ( this JsonData jsonData, Facility dummy )
		{
			return jsonData != null ? new Facility() : null;
		}

		public static List<Facility> Create ( this JsonData jsonData, List<Facility> dummy )
		{
			return CreateList( jsonData, x => x.Create( ( Facility )null ) );
		}

		public static String ToJson ( this FacilityMaster item )
		{
			return item != null ? item.ToString() : "null";
		}

		public static FacilityMaster Create ( this JsonData jsonData, FacilityMaster dummy )
		{
			return jsonData != null ? new FacilityMaster() : null;
		}

		public static List<FacilityMaster> Create ( this JsonData jsonData, List<FacilityMaster> dummy )
		{
			return CreateList( jsonData, x => x.Create( ( FacilityMaster )null ) );
		}

		public static String ToJson ( this GameWorld item )
		{
			return item != null ? item.ToString() : "null";
		}

		public static GameWorld Create ( this JsonData jsonData, GameWorld dummy )
		{
			return jsonData != null ? new GameWorld() : null;
		}

		public static List<GameWorld> Create ( this JsonData jsonData, List<GameWorld> dummy )
		{
			return CreateList( jsonData, x => x.Create( ( GameWorld )null ) );
		}

		public static String ToJson ( this KeyQuest item )
		{
			return item != null ? item.ToString() : "null";
		}

		public static KeyQuest Create ( this JsonData jsonData, KeyQuest dummy )
		{
			return jsonData != null ? new KeyQuest() : null;
		}

		public static String ToJson ( this LeagueDuel item )
		{
			return item != null ? item.ToString() : "null";
		}

		public static LeagueDuel Create ( this JsonData jsonData, LeagueDuel dummy )
		{
			return jsonData != null ? new LeagueDuel() : null;
		}

		public static String ToJson ( this LoginUserInfo item )
		{
			return item != null ? item.ToString() : "null";
		}

		public static LoginUserInfo Create ( this JsonData jsonData, LoginUserInfo dummy )
		{
			return jsonData != null ? new LoginUserInfo() : null;
		}

		public static String ToJson ( this LotCardMaster item )
		{
			return item != null ? item.ToString() : "null";
		}

		public static LotCardMaster Create ( this JsonData jsonData, LotCardMaster dummy )
		{
			return jsonData != null ? new LotCardMaster() : null;
		}

		public static List<LotCardMaster> Create ( this JsonData jsonData, List<LotCardMaster> dummy )
		{
			return CreateList( jsonData, x => x.Create( ( LotCardMaster )null ) );
		}

		public static String ToJson ( this MapTile item )
		{
			return item != null ? item.ToString() : "null";
		}

		public static MapTile Create ( this JsonData jsonData, MapTile dummy )
		{
			return jsonData != null ? new MapTile() : null;
		}

		public static List<MapTile> Create ( this JsonData jsonData, List<MapTile> dummy )
		{
			return CreateList( jsonData, x => x.Create( ( MapTile )null ) );
		}

		public static String ToJson ( this MapTileMaster item )
		{
			return item != null ? item.ToString() : "null";
		}

		public static MapTileMaster Create ( this JsonData jsonData, MapTileMaster dummy )
		{
			return jsonData != null ? new MapTileMaster() : null;
		}

		public static List<MapTileMaster> Create ( this JsonData jsonData, List<MapTileMaster> dummy )
		{
			return CreateList( jsonData, x => x.Create( ( MapTileMaster )null ) );
		}

		/// <summary>
		/// ResourceInfo gets only Create overloads here. Create&lt;ResourceInfo&gt;(null) still
		/// works through reflection, because it needs just the Create(JsonData, ResourceInfo)
		/// overload.
		/// </summary>
		public static ResourceInfo Create ( this JsonData jsonData, ResourceInfo dummy )
		{
			return jsonData != null ? new ResourceInfo() : null;
		}

		public static List<ResourceInfo> Create ( this JsonData jsonData, List<ResourceInfo> dummy )
		{
			return CreateList( jsonData, x => x.Create( ( ResourceInfo )null ) );
		}

		public static String ToJson ( this ResourceSet item )
		{
			return item != null ? item.ToString() : "null";
		}

		public static ResourceSet Create ( this JsonData jsonData, ResourceSet dummy )
		{
			return jsonData != null ? new ResourceSet() : null;
		}

		public static String ToJson ( this ResourceStatus item )
		{
			return item != null ? item.ToString() : "null";
		}

		/// <summary>
		/// Create&lt;ResourceStatus&gt;(null) reaches this overload by reflection. It returns a new
		/// ResourceStatus for any present node, whatever keys that node holds.
		/// </summary>
		public static ResourceStatus Create ( this JsonData jsonData, ResourceStatus dummy )
		{
			return jsonData != null ? new ResourceStatus() : null;
		}

		public static String ToJson ( this RewardItem item )
		{
			return item != null ? item.ToString() : "null";
		}

		public static RewardItem Create ( this JsonData jsonData, RewardItem dummy )
		{
			return jsonData != null ? new RewardItem() : null;
		}

		public static List<RewardItem> Create ( this JsonData jsonData, List<RewardItem> dummy )
		{
			return CreateList( jsonData, x => x.Create( ( RewardItem )null ) );
		}

		public static String ToJson ( this SimpleUser item )
		{
			return item != null ? item.ToString() : "null";
		}

		public static SimpleUser Create ( this JsonData jsonData, SimpleUser dummy )
		{
			return jsonData != null ? new SimpleUser() : null;
		}

		public static List<SimpleUser> Create ( this JsonData jsonData, List<SimpleUser> dummy )
		{
			return CreateList( jsonData, x => x.Create( ( SimpleUser )null ) );
		}

		public static String ToJson ( this Skill item )
		{
			return item != null ? item.ToString() : "null";
		}

		public static Skill Create ( this JsonData jsonData, Skill dummy )
		{
			return jsonData != null ? new Skill() : null;
		}

		public static String ToJson ( this SkillMaster item )
		{
			return item != null ? item.ToString() : "null";
		}

		public static SkillMaster Create ( this JsonData jsonData, SkillMaster dummy )
		{
			return jsonData != null ? new SkillMaster() : null;
		}

		public static List<SkillMaster> Create ( this JsonData jsonData, List<SkillMaster> dummy )
		{
			return CreateList( jsonData, x => x.Create( ( SkillMaster )null ) );
		}

		public static String ToJson ( this SkillStock item )
		{
			return item != null ? item.ToString() : "null";
		}

		public static SkillStock Create ( this JsonData jsonData, SkillStock dummy )
		{
			return jsonData != null ? new SkillStock() : null;
		}

		public static List<SkillStock> Create ( this JsonData jsonData, List<SkillStock> dummy )
		{
			return CreateList( jsonData, x => x.Create( ( SkillStock )null ) );
		}

		public static String ToJson ( this SmallMasters item )
		{
			return item != null ? item.ToString() : "null";
		}

		/// <summary>
		/// This overload checks only for null, so an array node given here still yields one
		/// SmallMasters record rather than a list.
		/// </summary>
		public static SmallMasters Create ( this JsonData jsonData, SmallMasters dummy )
		{
			return jsonData != null ? new SmallMasters() : null;
		}

		public static String ToJson ( this TakingOverWorldInfo item )
		{
			return item != null ? item.ToString() : "null";
		}

		public static TakingOverWorldInfo Create ( this JsonData jsonData, TakingOverWorldInfo dummy )
		{
			return jsonData != null ? new TakingOverWorldInfo() : null;
		}

		public static List<TakingOverWorldInfo> Create ( this JsonData jsonData, List<TakingOverWorldInfo> dummy )
		{
			return CreateList( jsonData, x => x.Create( ( TakingOverWorldInfo )null ) );
		}

		public static String ToJson ( this TakingOverWorldItem item )
		{
			return item != null ? item.ToString() : "null";
		}

		public static TakingOverWorldItem Create ( this JsonData jsonData, TakingOverWorldItem dummy )
		{
			return jsonData != null ? new TakingOverWorldItem() : null;
		}

		public static List<TakingOverWorldItem> Create ( this JsonData jsonData, List<TakingOverWorldItem> dummy )
		{
			// Each element of a TakingOverWorldItem array goes through the element overload above,
			// so the list has as many entries as the array, nulls included.
			return CreateList( jsonData, x => x.Create( ( TakingOverWorldItem )null ) );
		}
	}
}
