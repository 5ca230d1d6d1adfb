/*
 * Reads and writes the union replies for level-up, skill addition, skill odds and unit card
 * assignment. The level-up and add-skill replies share a core of the updated card, a result code,
 * a help text and the remaining resources. Parse(String) hands the JsonMapper.ToObject tree to
 * Parse(JsonData), which builds records and lists with JsonExtensions.Create and casts the int and
 * string keys. ToString writes each key back in the same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LitJson.Solleren;

namespace Solleren.TSS.RPC
{
	/// <summary>
	/// Reply to a union level-up: the updated card, a result code, a help text, the alliance level
	/// and the remaining resources.
	/// </summary>
	public class UnionLevelUpResponse
	{
		public CardCharacter Card;   // "card" : CardCharacter
		public Int32 ResultType;   // "result_type" : int
		public String HelpMessage;   // "help_message" : string
		public Int32 AllianceLevel;   // "alliance_level" : int
		public ResourceSet Resource;   // "resource" : ResourceSet

		public UnionLevelUpResponse()
		{
		}

		public override String ToString()
		{
			// Card and Resource are written whole through ToJson, whereas list fields elsewhere
			// are joined element by element. The five pieces, in field order, form one object
			// text.
			var elems = new String[] { 
				"\"card\":" + JsonExtensions.ToJson(Card), 
				"\"result_type\":" + JsonExtensions.ToJson(ResultType), 
				"\"help_message\":" + JsonExtensions.ToJson(HelpMessage), 
				"\"alliance_level\":" + JsonExtensions.ToJson(AllianceLevel), 
				"\"resource\":" + JsonExtensions.ToJson(Resource), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}

		public static UnionLevelUpResponse Parse(String json)
		{
			return Parse(JsonMapper.ToObject (json));
		}

		public static UnionLevelUpResponse Parse(JsonData jsonData)
		{
			// The typed nulls (CardCharacter)null and (ResourceSet)null give Create the types to
			// build. result_type and alliance_level are cast to Int32, and help_message is cast to
			// String.
			return new UnionLevelUpResponse()
			{
				Card = JsonExtensions.Create(jsonData.GetValueOrDefault("card"), (CardCharacter)null),
								ResultType = (Int32)jsonData.GetValueOrDefault("result_type"),
								HelpMessage = (String)jsonData.GetValueOrDefault("help_message"),
								AllianceLevel = (Int32)jsonData.GetValueOrDefault("alliance_level"),
								Resource = JsonExtensions.Create(jsonData.GetValueOrDefault("resource"), (ResourceSet)null),
							};
		}
	}

	/// <summary>
	/// Uses the same keys as UnionLevelUpResponse without alliance_level, and is parsed and written
	/// the same way.
	/// </summary>
	public class UnionAddSkillResponse
	{
		public CardCharacter Card;   // "card" : CardCharacter
		public Int32 ResultType;   // "result_type" : int
		public String HelpMessage;   // "help_message" : string
		public ResourceSet Resource;   // "resource" : ResourceSet

		public UnionAddSkillResponse()
		{
		}

		public override String ToString()
		{
			var elems = new String[] { 
				"\"card\":" + JsonExtensions.ToJson(Card), 
				"\"result_type\":" + JsonExtensions.ToJson(ResultType), 
				"\"help_message\":" + JsonExtensions.ToJson(HelpMessage), 
				"\"resource\":" + JsonExtensions.ToJson(Resource), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}

		public static UnionAddSkillResponse Parse(String json)
		{
			return Parse(JsonMapper.ToObject (json));
		}

		public static UnionAddSkillResponse Parse(JsonData jsonData)
		{
			return new UnionAddSkillResponse()
			{
				Card = JsonExtensions.Create(jsonData.GetValueOrDefault("card"), (CardCharacter)null),
								ResultType = (Int32)jsonData.GetValueOrDefault("result_type"),
								HelpMessage = (String)jsonData.GetValueOrDefault("help_message"),
								Resource = JsonExtensions.Create(jsonData.GetValueOrDefault("resource"), (ResourceSet)null),
							};
		}
	}

	public class GetOddsAddSkillResponse
	{
		public List<AddSkill> Skill;   // "skill" : @[ AddSkill ]

		public GetOddsAddSkillResponse()
		{
		}

		public override String ToString()
		{
			// Skill is joined with no null branch, so ToString needs a non-null list, because
			// Select on a null source throws ArgumentNullException. An empty list gives
			// "skill":[].
			var elems = new String[] { 
				"\"skill\":[" + String.Join(",", this.Skill.Select(i => JsonExtensions.ToJson(i) ).ToArray()) + "]", 
			};

			return "{" + String.Join( "," , elems) + "}";
		}

		public static GetOddsAddSkillResponse Parse(String json)
		{
			return Parse(JsonMapper.ToObject (json));
		}

		public static GetOddsAddSkillResponse Parse(JsonData jsonData)
		{
			return new GetOddsAddSkillResponse()
			{
				Skill = JsonExtensions.Create(jsonData.GetValueOrDefault("skill"), (List<AddSkill>)null),
							};
		}
	}

	public class SetUnitCardCharacterResponse
	{
		/// <summary>
		/// Here the "card" key holds an array of cards, unlike the single Card in the level-up and
		/// add-skill replies.
		/// </summary>
		public List<CardCharacter> Card;   // "card" : @[ CardCharacter ]

		public SetUnitCardCharacterResponse()
		{
		}

		public override String ToString()
		{
			// A null list becomes "card":null. Three cards become "card":[x,y,z], with each
			// element formatted by ToJson.
			var elems = new String[] { 
				"\"card\":" + (Card != null ? "[" + String.Join(",", Card.Select(i => JsonExtensions.ToJson(i) ).ToArray()) + "]" : "null"), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}

		public static SetUnitCardCharacterResponse Parse(String json)
		{
			return Parse(JsonMapper.ToObject (json));
		}

		public static SetUnitCardCharacterResponse Parse(JsonData jsonData)
		{
			return new SetUnitCardCharacterResponse()
			{
				Card = JsonExtensions.Create(jsonData.GetValueOrDefault("card"), (List<CardCharacter>)null),
							};
		}
	}
}
