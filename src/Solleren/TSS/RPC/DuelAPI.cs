using LitJson.Solleren;
using System.Collections.Generic;
using System.Linq;

namespace Solleren.TSS.RPC
{
	public class GetDuelResponse
	{
		public int Grade;

		public int Point;

		public int Rank;

		/// <summary>
		/// Nullable, and written as a literal null when it has no value.
		/// </summary>
		public int? RewardGrade;

		public List<RewardItem> Reward;

		public string Message;

		public int RecordWin;

		public int RecordLose;

		public string NextDuelTime;

		/// <summary>
		/// Elements are int?, so a null entry inside the array survives Parse and is written back
		/// as a JSON null.
		/// </summary>
		public List<int?> CardId;

		public bool CanEntry;

		public bool LeagueDuelVisible;

		public LeagueDuel LeagueDuel;

		public string PermitDissolveTime;

		public string LimitDissolveTime;

		public int MaxCost;

		/// <summary>
		/// Nullable like RewardGrade. ToString writes a literal null when it is empty.
		/// </summary>
		public int? MaxRarity;

		public List<string> NotificationMessage;

		public List<DuelReport> DuelReport;

		public bool IsLimitedtimeDuelNoticePageConfirmed;

		/// <summary>
		/// Returns a JSON representing this object.
		/// </summary>
		public override string ToString()
		{
			// Each entry is one "key":value fragment. The keys must match the ones Parse reads
			// below, or a ToString/Parse round trip loses that field.
			var jsonStrings = new string[] {
				$"\"grade\":{JsonExtensions.ToJson(Grade)}",
				$"\"point\":{JsonExtensions.ToJson(Point)}",
				$"\"rank\":{JsonExtensions.ToJson(Rank)}",
				$"\"reward_grade\":{(RewardGrade.HasValue ? JsonExtensions.ToJson(RewardGrade) : "null")}",
				$"\"reward\":{(Reward != null ? "[" + string.Join(",", Reward.Select(i => JsonExtensions.ToJson(i)).ToArray()) + "]" : "null") }",
				$"\"message\":{(Message != null ? JsonExtensions.ToJson(Message) : "null")}",
				$"\"record_win\":{JsonExtensions.ToJson(RecordWin)}",
				$"\"record_lose\":{JsonExtensions.ToJson(RecordLose)}",
				$"\"next_duel_time\":{JsonExtensions.ToJson(NextDuelTime)}",
				$"\"card_id\":{(CardId != null ? "[" + string.Join(",", CardId.Select(i => JsonExtensions.ToJson(i)).ToArray()) + "]" : "null") }",
				$"\"can_entry\":{JsonExtensions.ToJson(CanEntry)}",
				$"\"league_duel_visible\":{JsonExtensions.ToJson(LeagueDuelVisible)}",
				$"\"league_duel\":{(LeagueDuel != null ? JsonExtensions.ToJson(LeagueDuel) : "null")}",
				$"\"permit_dissolve_time\":{JsonExtensions.ToJson(PermitDissolveTime)}",
				$"\"limit_dissolve_time\":{JsonExtensions.ToJson(LimitDissolveTime)}",
				$"\"max_cost\":{JsonExtensions.ToJson(MaxCost)}",
				$"\"max_rarity\":{(MaxRarity.HasValue ? JsonExtensions.ToJson(MaxRarity) : "null")}",
				$"\"notification_message\":{(NotificationMessage != null ? "[" + string.Join(",", NotificationMessage.Select(i => JsonExtensions.ToJson(i)).ToArray()) + "]" : "null") }",
				$"\"duel_report\":{(DuelReport != null ? "[" + string.Join(",", DuelReport.Select(i => JsonExtensions.ToJson(i)).ToArray()) + "]" : "null") }",
				$"\"is_limitedtime_duel_notice_page_confirmed\":{JsonExtensions.ToJson(IsLimitedtimeDuelNoticePageConfirmed)}",
			};
			// Fragments are joined with commas and wrapped in braces. With two entries this gives
			// {"a":1,"b":2}, and with none it gives {}.
			return "{" + string.Join(",", jsonStrings) + "}";
		}

		/// <summary>
		/// Generate a GetDuelResponse object from the JSON dump given.
		/// </summary>
		public static GetDuelResponse Parse(string json)
		{
			// Parses the text into a JsonData tree, then hands it to the JsonData overload, so
			// both entry points fill the fields the same way.
			return Parse(JsonMapper.ToObject(json));
		}

		/// <summary>
		/// Generate a GetDuelResponse object from the JSON dump given.
		/// </summary>
		public static GetDuelResponse Parse(JsonData jsonData)
		{
			// Each field is filled from its snake_case key. Renaming a key here also needs the
			// matching change in ToString.
			return new GetDuelResponse{
				Grade = (int)jsonData.GetValueOrDefault("grade"),
				Point = (int)jsonData.GetValueOrDefault("point"),
				Rank = (int)jsonData.GetValueOrDefault("rank"),
				RewardGrade = (int?)jsonData.GetValueOrDefault("reward_grade"),
				Reward = JsonExtensions.Create(jsonData.GetValueOrDefault("reward"), (List<RewardItem>)null),
				Message = (string)jsonData.GetValueOrDefault("message"),
				RecordWin = (int)jsonData.GetValueOrDefault("record_win"),
				RecordLose = (int)jsonData.GetValueOrDefault("record_lose"),
				NextDuelTime = (string)jsonData.GetValueOrDefault("next_duel_time"),
				CardId =  jsonData.ContainsKey("card_id") ? JsonMapper.ToObject<List<int?>>(jsonData["card_id"].ToJson()) : null,
				CanEntry = (bool)jsonData.GetValueOrDefault("can_entry"),
				LeagueDuelVisible = (bool)jsonData.GetValueOrDefault("league_duel_visible"),
				LeagueDuel = JsonExtensions.Create(jsonData.GetValueOrDefault("league_duel"), (LeagueDuel)null),
				PermitDissolveTime = (string)jsonData.GetValueOrDefault("permit_dissolve_time"),
				LimitDissolveTime = (string)jsonData.GetValueOrDefault("limit_dissolve_time"),
				MaxCost = (int)jsonData.GetValueOrDefault("max_cost"),
				MaxRarity = (int?)jsonData.GetValueOrDefault("max_rarity"),
				NotificationMessage =  jsonData.ContainsKey("notification_message") ? JsonMapper.ToObject<List<string>>(jsonData["notification_message"].ToJson()) : null,
				DuelReport = JsonExtensions.Create(jsonData.GetValueOrDefault("duel_report"), (List<DuelReport>)null),
				IsLimitedtimeDuelNoticePageConfirmed = (bool)jsonData.GetValueOrDefault("is_limitedtime_duel_notice_page_confirmed"),
			};
		}
	}

	/// <summary>
	/// Reply to a duel registration. It carries a message and whether the entry was accepted.
	/// </summary>
	public class RegisterDuelResponse
	{
		public string Message;

		public bool Registered;

		/// <summary>
		/// Returns a JSON representing this object.
		/// </summary>
		public override string ToString()
		{
			// The message is written without a null check, unlike Message in GetDuelResponse.
			var jsonStrings = new string[] {
				$"\"message\":{JsonExtensions.ToJson(Message)}",
				$"\"registered\":{JsonExtensions.ToJson(Registered)}",
			};
			return "{" + string.Join(",", jsonStrings) + "}";
		}

		/// <summary>
		/// Generate a RegisterDuelResponse object from the JSON dump given.
		/// </summary>
		public static RegisterDuelResponse Parse(string json)
		{
			return Parse(JsonMapper.ToObject(json));
		}

		/// <summary>
		/// Generate a RegisterDuelResponse object from the JSON dump given.
		/// </summary>
		public static RegisterDuelResponse Parse(JsonData jsonData)
		{
			return new RegisterDuelResponse{
				Message = (string)jsonData.GetValueOrDefault("message"),
				Registered = (bool)jsonData.GetValueOrDefault("registered"),
			};
		}
	}

	/// <summary>
	/// This reply has no fields. Parse ignores the payload's content and ToString always yields {}.
	/// </summary>
	public class DissolveDuelResponse
	{
		/// <summary>
		/// Returns a JSON representing this object.
		/// </summary>
		public override string ToString()
		{
			// Empty on purpose, so the join below produces {}.
			var jsonStrings = new string[] {
			};
			return "{" + string.Join(",", jsonStrings) + "}";
		}

		/// <summary>
		/// Generate a DissolveDuelResponse object from the JSON dump given.
		/// </summary>
		public static DissolveDuelResponse Parse(string json)
		{
			return Parse(JsonMapper.ToObject(json));
		}

		/// <summary>
		/// Generate a DissolveDuelResponse object from the JSON dump given.
		/// </summary>
		public static DissolveDuelResponse Parse(JsonData jsonData)
		{
			return new DissolveDuelResponse{
			};
		}
	}

	/// <summary>
	/// Carries no fields, like DissolveDuelResponse. The server's answer is read only for its
	/// shape.
	/// </summary>
	public class AcquireRewardResponse
	{
		/// <summary>
		/// Returns a JSON representing this object.
		/// </summary>
		public override string ToString()
		{
			// Empty, so the result is always {}.
			var jsonStrings = new string[] {
			};
			return "{" + string.Join(",", jsonStrings) + "}";
		}

		/// <summary>
		/// Generate a AcquireRewardResponse object from the JSON dump given.
		/// </summary>
		public static AcquireRewardResponse Parse(string json)
		{
			return Parse(JsonMapper.ToObject(json));
		}

		/// <summary>
		/// Generate a AcquireRewardResponse object from the JSON dump given.
		/// </summary>
		public static AcquireRewardResponse Parse(JsonData jsonData)
		{
			return new AcquireRewardResponse{
			};
		}
	}

	/// <summary>
	/// Reply to saving a purchase receipt. The two name fields are nullable strings and are written
	/// as null when unset.
	/// </summary>
	public class SaveReceiptResponse
	{
		public int SaveState;

		public string CompletedUserName;

		public string CompletedWorldName;

		/// <summary>
		/// Returns a JSON representing this object.
		/// </summary>
		public override string ToString()
		{
			// The save state is always written. The names fall back to null.
			var jsonStrings = new string[] {
				$"\"save_state\":{JsonExtensions.ToJson(SaveState)}",
				$"\"completed_user_name\":{(CompletedUserName != null ? JsonExtensions.ToJson(CompletedUserName) : "null")}",
				$"\"completed_world_name\":{(CompletedWorldName != null ? JsonExtensions.ToJson(CompletedWorldName) : "null")}",
			};
			return "{" + string.Join(",", jsonStrings) + "}";
		}

		/// <summary>
		/// Generate a SaveReceiptResponse object from the JSON dump given.
		/// </summary>
		public static SaveReceiptResponse Parse(string json)
		{
			return Parse(JsonMapper.ToObject(json));
		}

		/// <summary>
		/// Generate a SaveReceiptResponse object from the JSON dump given.
		/// </summary>
		public static SaveReceiptResponse Parse(JsonData jsonData)
		{
			return new SaveReceiptResponse{
				SaveState = (int)jsonData.GetValueOrDefault("save_state"),
				CompletedUserName = (string)jsonData.GetValueOrDefault("completed_user_name"),
				CompletedWorldName = (string)jsonData.GetValueOrDefault("completed_world_name"),
			};
		}
	}

	/// <summary>
	/// Holds only the updated UserPoint after a CP charge.
	/// </summary>
	public class ChargeCPResponse
	{
		public UserPoint UserPoint;

		/// <summary>
		/// Returns a JSON representing this object.
		/// </summary>
		public override string ToString()
		{
			var jsonStrings = new string[] {
				$"\"user_point\":{JsonExtensions.ToJson(UserPoint)}",
			};
			return "{" + string.Join(",", jsonStrings) + "}";
		}

		/// <summary>
		/// Generate a ChargeCPResponse object from the JSON dump given.
		/// </summary>
		public static ChargeCPResponse Parse(string json)
		{
			return Parse(JsonMapper.ToObject(json));
		}

		/// <summary>
		/// Generate a ChargeCPResponse object from the JSON dump given.
		/// </summary>
		public static ChargeCPResponse Parse(JsonData jsonData)
		{
			return new ChargeCPResponse{
				UserPoint = JsonExtensions.Create(jsonData.GetValueOrDefault("user_point"), (UserPoint)null),
			};
		}
	}

	/// <summary>
	/// Holds only the updated UserPoint after the offer reward transfer.
	/// </summary>
	public class TransferOfferRewardResponse
	{
		public UserPoint UserPoint;

		/// <summary>
		/// Returns a JSON representing this object.
		/// </summary>
		public override string ToString()
		{
			var jsonStrings = new string[] {
				$"\"user_point\":{JsonExtensions.ToJson(UserPoint)}",
			};
			return "{" + string.Join(",", jsonStrings) + "}";
		}

		/// <summary>
		/// Generate a TransferOfferRewardResponse object from the JSON dump given.
		/// </summary>
		public static TransferOfferRewardResponse Parse(string json)
		{
			return Parse(JsonMapper.ToObject(json));
		}

		/// <summary>
		/// Generate a TransferOfferRewardResponse object from the JSON dump given.
		/// </summary>
		public static TransferOfferRewardResponse Parse(JsonData jsonData)
		{
			return new TransferOfferRewardResponse{
				UserPoint = JsonExtensions.Create(jsonData.GetValueOrDefault("user_point"), (UserPoint)null),
			};
		}
	}

	/// <summary>
	/// Reply to a deck cost purchase, with a message and the refreshed LoginUserInfo.
	/// </summary>
	public class PurchaseUpDeckCostResponse
	{
		public string Message;

		public LoginUserInfo LoginUserInfo;

		/// <summary>
		/// Returns a JSON representing this object.
		/// </summary>
		public override string ToString()
		{
			var jsonStrings = new string[] {
				$"\"message\":{JsonExtensions.ToJson(Message)}",
				$"\"login_user_info\":{JsonExtensions.ToJson(LoginUserInfo)}",
			};
			return "{" + string.Join(",", jsonStrings) + "}";
		}

		/// <summary>
		/// Generate a PurchaseUpDeckCostResponse object from the JSON dump given.
		/// </summary>
		public static PurchaseUpDeckCostResponse Parse(string json)
		{
			return Parse(JsonMapper.ToObject(json));
		}

		/// <summary>
		/// Generate a PurchaseUpDeckCostResponse object from the JSON dump given.
		/// </summary>
		public static PurchaseUpDeckCostResponse Parse(JsonData jsonData)
		{
			return new PurchaseUpDeckCostResponse{
				Message = (string)jsonData.GetValueOrDefault("message"),
				LoginUserInfo = JsonExtensions.Create(jsonData.GetValueOrDefault("login_user_info"), (LoginUserInfo)null),
			};
		}
	}

	/// <summary>
	/// Same shape as PurchaseUpDeckCostResponse, returned for a charge item purchase.
	/// </summary>
	public class PurchaseChargeItemResponse
	{
		public string Message;

		public LoginUserInfo LoginUserInfo;

		/// <summary>
		/// Returns a JSON representing this object.
		/// </summary>
		public override string ToString()
		{
			var jsonStrings = new string[] {
				$"\"message\":{JsonExtensions.ToJson(Message)}",
				$"\"login_user_info\":{JsonExtensions.ToJson(LoginUserInfo)}",
			};
			return "{" + string.Join(",", jsonStrings) + "}";
		}

		/// <summary>
		/// Generate a PurchaseChargeItemResponse object from the JSON dump given.
		/// </summary>
		public static PurchaseChargeItemResponse Parse(string json)
		{
			return Parse(JsonMapper.ToObject(json));
		}

		/// <summary>
		/// Generate a PurchaseChargeItemResponse object from the JSON dump given.
		/// </summary>
		public static PurchaseChargeItemResponse Parse(JsonData jsonData)
		{
			return new PurchaseChargeItemResponse{
				Message = (string)jsonData.GetValueOrDefault("message"),
				LoginUserInfo = JsonExtensions.Create(jsonData.GetValueOrDefault("login_user_info"), (LoginUserInfo)null),
			};
		}
	}

	/// <summary>
	/// Reply to a Google Play charge. RefundedPoint is nullable and written as null when it has no
	/// value.
	/// </summary>
	public class ChargeCpForGooglePlayResponse
	{
		public UserPoint UserPoint;

		public string StartId;

		public string SignedData;

		public bool IsCharge;

		/// <summary>
		/// Nullable, so an absent or null value in the reply stays distinguishable from zero.
		/// </summary>
		public int? RefundedPoint;

		/// <summary>
		/// Returns a JSON representing this object.
		/// </summary>
		public override string ToString()
		{
			// The entries follow declaration order, which keeps the output stable between calls.
			var jsonStrings = new string[] {
				$"\"user_point\":{JsonExtensions.ToJson(UserPoint)}",
				$"\"start_id\":{JsonExtensions.ToJson(StartId)}",
				$"\"signed_data\":{JsonExtensions.ToJson(SignedData)}",
				$"\"is_charge\":{JsonExtensions.ToJson(IsCharge)}",
				$"\"refunded_point\":{(RefundedPoint.HasValue ? JsonExtensions.ToJson(RefundedPoint) : "null")}",
			};
			return "{" + string.Join(",", jsonStrings) + "}";
		}

		/// <summary>
		/// Generate a ChargeCpForGooglePlayResponse object from the JSON dump given.
		/// </summary>
		public static ChargeCpForGooglePlayResponse Parse(string json)
		{
			return Parse(JsonMapper.ToObject(json));
		}

		/// <summary>
		/// Generate a ChargeCpForGooglePlayResponse object from the JSON dump given.
		/// </summary>
		public static ChargeCpForGooglePlayResponse Parse(JsonData jsonData)
		{
			return new ChargeCpForGooglePlayResponse{
				UserPoint = JsonExtensions.Create(jsonData.GetValueOrDefault("user_point"), (UserPoint)null),
				StartId = (string)jsonData.GetValueOrDefault("start_id"),
				SignedData = (string)jsonData.GetValueOrDefault("signed_data"),
				IsCharge = (bool)jsonData.GetValueOrDefault("is_charge"),
				RefundedPoint = (int?)jsonData.GetValueOrDefault("refunded_point"),
			};
		}
	}

	/// <summary>
	/// Reply to a lot draw, with the remaining UserPoint and the card that was drawn.
	/// </summary>
	public class DrawLotResponse
	{
		public UserPoint UserPoint;

		public CardCharacter Card;

		/// <summary>
		/// Returns a JSON representing this object.
		/// </summary>
		public override string ToString()
		{
			var jsonStrings = new string[] {
				$"\"user_point\":{JsonExtensions.ToJson(UserPoint)}",
				$"\"card\":{JsonExtensions.ToJson(Card)}",
			};
			return "{" + string.Join(",", jsonStrings) + "}";
		}

		/// <summary>
		/// Generate a DrawLotResponse object from the JSON dump given.
		/// </summary>
		public static DrawLotResponse Parse(string json)
		{
			return Parse(JsonMapper.ToObject(json));
		}

		/// <summary>
		/// Generate a DrawLotResponse object from the JSON dump given.
		/// </summary>
		public static DrawLotResponse Parse(JsonData jsonData)
		{
			return new DrawLotResponse{
				UserPoint = JsonExtensions.Create(jsonData.GetValueOrDefault("user_point"), (UserPoint)null),
				Card = JsonExtensions.Create(jsonData.GetValueOrDefault("card"), (CardCharacter)null),
			};
		}
	}

	/// <summary>
	/// Holds the list of push notification settings.
	/// </summary>
	public class GetPushNotificationSettingResponse
	{
		public List<PushNotification> PushNotification;

		/// <summary>
		/// Returns a JSON representing this object.
		/// </summary>
		public override string ToString()
		{
			// This list is written without a null test, unlike the null-checked lists in
			// GetDuelResponse.
			var jsonStrings = new string[] {
				$"\"push_notification\":[" + string.Join(",", PushNotification.Select(i => JsonExtensions.ToJson(i)).ToArray()) + "]",
			};
			return "{" + string.Join(",", jsonStrings) + "}";
		}

		/// <summary>
		/// Generate a GetPushNotificationSettingResponse object from the JSON dump given.
		/// </summary>
		public static GetPushNotificationSettingResponse Parse(string json)
		{
			return Parse(JsonMapper.ToObject(json));
		}

		/// <summary>
		/// Generate a GetPushNotificationSettingResponse object from the JSON dump given.
		/// </summary>
		public static GetPushNotificationSettingResponse Parse(JsonData jsonData)
		{
			return new GetPushNotificationSettingResponse{
				PushNotification = JsonExtensions.Create(jsonData.GetValueOrDefault("push_notification"), (List<PushNotification>)null),
			};
		}
	}

	/// <summary>
	/// No fields, so ToString always gives {}.
	/// </summary>
	public class SetPushNotificationSettingResponse
	{
		/// <summary>
		/// Returns a JSON representing this object.
		/// </summary>
		public override string ToString()
		{
			var jsonStrings = new string[] {
			};
			return "{" + string.Join(",", jsonStrings) + "}";
		}

		/// <summary>
		/// Generate a SetPushNotificationSettingResponse object from the JSON dump given.
		/// </summary>
		public static SetPushNotificationSettingResponse Parse(string json)
		{
			return Parse(JsonMapper.ToObject(json));
		}

		/// <summary>
		/// Generate a SetPushNotificationSettingResponse object from the JSON dump given.
		/// </summary>
		public static SetPushNotificationSettingResponse Parse(JsonData jsonData)
		{
			return new SetPushNotificationSettingResponse{
			};
		}
	}

	/// <summary>
	/// Holds only the refreshed LoginUserInfo after a sync.
	/// </summary>
	public class SynchronizeResponse
	{
		public LoginUserInfo LoginUserInfo;

		/// <summary>
		/// Returns a JSON representing this object.
		/// </summary>
		public override string ToString()
		{
			var jsonStrings = new string[] {
				$"\"login_user_info\":{JsonExtensions.ToJson(LoginUserInfo)}",
			};
			return "{" + string.Join(",", jsonStrings) + "}";
		}

		/// <summary>
		/// Generate a SynchronizeResponse object from the JSON dump given.
		/// </summary>
		public static SynchronizeResponse Parse(string json)
		{
			return Parse(JsonMapper.ToObject(json));
		}

		/// <summary>
		/// Generate a SynchronizeResponse object from the JSON dump given.
		/// </summary>
		public static SynchronizeResponse Parse(JsonData jsonData)
		{
			return new SynchronizeResponse{
				LoginUserInfo = JsonExtensions.Create(jsonData.GetValueOrDefault("login_user_info"), (LoginUserInfo)null),
			};
		}
	}

	/// <summary>
	/// Holds resource info entries. ToString writes null when the list is unset.
	/// </summary>
	public class GetResourceInfoResponse
	{
		public List<ResourceInfo> ResourceInfo;

		/// <summary>
		/// Returns a JSON representing this object.
		/// </summary>
		public override string ToString()
		{
			// Null-checked, so an unset list becomes null instead of an empty array.
			var jsonStrings = new string[] {
				$"\"resource_info\":{(ResourceInfo != null ? "[" + string.Join(",", ResourceInfo.Select(i => JsonExtensions.ToJson(i)).ToArray()) + "]" : "null") }",
			};
			return "{" + string.Join(",", jsonStrings) + "}";
		}

		/// <summary>
		/// Generate a GetResourceInfoResponse object from the JSON dump given.
		/// </summary>
		public static GetResourceInfoResponse Parse(string json)
		{
			return Parse(JsonMapper.ToObject(json));
		}

		/// <summary>
		/// Generate a GetResourceInfoResponse object from the JSON dump given.
		/// </summary>
		public static GetResourceInfoResponse Parse(JsonData jsonData)
		{
			return new GetResourceInfoResponse{
				ResourceInfo = JsonExtensions.Create(jsonData.GetValueOrDefault("resource_info"), (List<ResourceInfo>)null),
			};
		}
	}

	/// <summary>
	/// Master data list for card characters, under the key card_character_mst.
	/// </summary>
	public class GetCardCharacterMasterResponse
	{
		public List<CardCharacterMaster> CardCharacterMst;

		/// <summary>
		/// Returns a JSON representing this object.
		/// </summary>
		public override string ToString()
		{
			var jsonStrings = new string[] {
				$"\"card_character_mst\":[" + string.Join(",", CardCharacterMst.Select(i => JsonExtensions.ToJson(i)).ToArray()) + "]",
			};
			return "{" + string.Join(",", jsonStrings) + "}";
		}

		/// <summary>
		/// Generate a GetCardCharacterMasterResponse object from the JSON dump given.
		/// </summary>
		public static GetCardCharacterMasterResponse Parse(string json)
		{
			return Parse(JsonMapper.ToObject(json));
		}

		/// <summary>
		/// Generate a GetCardCharacterMasterResponse object from the JSON dump given.
		/// </summary>
		public static GetCardCharacterMasterResponse Parse(JsonData jsonData)
		{
			return new GetCardCharacterMasterResponse{
				CardCharacterMst = JsonExtensions.Create(jsonData.GetValueOrDefault("card_character_mst"), (List<CardCharacterMaster>)null),
			};
		}
	}

	/// <summary>
	/// Master data list for card abilities, under the key card_ability_mst.
	/// </summary>
	public class GetCardAbilityMasterResponse
	{
		public List<CardAbilityMaster> CardAbilityMst;

		/// <summary>
		/// Returns a JSON representing this object.
		/// </summary>
		public override string ToString()
		{
			var jsonStrings = new string[] {
				$"\"card_ability_mst\":[" + string.Join(",", CardAbilityMst.Select(i => JsonExtensions.ToJson(i)).ToArray()) + "]",
			};
			return "{" + string.Join(",", jsonStrings) + "}";
		}

		/// <summary>
		/// Generate a GetCardAbilityMasterResponse object from the JSON dump given.
		/// </summary>
		public static GetCardAbilityMasterResponse Parse(string json)
		{
			return Parse(JsonMapper.ToObject(json));
		}

		/// <summary>
		/// Generate a GetCardAbilityMasterResponse object from the JSON dump given.
		/// </summary>
		public static GetCardAbilityMasterResponse Parse(JsonData jsonData)
		{
			return new GetCardAbilityMasterResponse{
				CardAbilityMst = JsonExtensions.Create(jsonData.GetValueOrDefault("card_ability_mst"), (List<CardAbilityMaster>)null),
			};
		}
	}

	/// <summary>
	/// Master data list for facilities, under the key facility_mst.
	/// </summary>
	public class GetFacilityMasterResponse
	{
		public List<FacilityMaster> FacilityMst;

		/// <summary>
		/// Returns a JSON representing this object.
		/// </summary>
		public override string ToString()
		{
			var jsonStrings = new string[] {
				$"\"facility_mst\":[" + string.Join(",", FacilityMst.Select(i => JsonExtensions.ToJson(i)).ToArray()) + "]",
			};
			return "{" + string.Join(",", jsonStrings) + "}";
		}

		/// <summary>
		/// Generate a GetFacilityMasterResponse object from the JSON dump given.
		/// </summary>
		public static GetFacilityMasterResponse Parse(string json)
		{
			return Parse(JsonMapper.ToObject(json));
		}

		/// <summary>
		/// Generate a GetFacilityMasterResponse object from the JSON dump given.
		/// </summary>
		public static GetFacilityMasterResponse Parse(JsonData jsonData)
		{
			return new GetFacilityMasterResponse{
				FacilityMst = JsonExtensions.Create(jsonData.GetValueOrDefault("facility_mst"), (List<FacilityMaster>)null),
			};
		}
	}

	/// <summary>
	/// Master data list for skills, under the key skill_mst.
	/// </summary>
	public class GetSkillMasterResponse
	{
		public List<SkillMaster> SkillMst;

		/// <summary>
		/// Returns a JSON representing this object.
		/// </summary>
		public override string ToString()
		{
			var jsonStrings = new string[] {
				$"\"skill_mst\":[" + string.Join(",", SkillMst.Select(i => JsonExtensions.ToJson(i)).ToArray()) + "]",
			};
			return "{" + string.Join(",", jsonStrings) + "}";
		}

		/// <summary>
		/// Generate a GetSkillMasterResponse object from the JSON dump given.
		/// </summary>
		public static GetSkillMasterResponse Parse(string json)
		{
			return Parse(JsonMapper.ToObject(json));
		}

		/// <summary>
		/// Generate a GetSkillMasterResponse object from the JSON dump given.
		/// </summary>
		public static GetSkillMasterResponse Parse(JsonData jsonData)
		{
			return new GetSkillMasterResponse{
				SkillMst = JsonExtensions.Create(jsonData.GetValueOrDefault("skill_mst"), (List<SkillMaster>)null),
			};
		}
	}

	/// <summary>
	/// Master data list for map tiles, under the key map_tile_mst.
	/// </summary>
	public class GetMapTileMasterResponse
	{
		public List<MapTileMaster> MapTileMst;

		/// <summary>
		/// Returns a JSON representing this object.
		/// </summary>
		public override string ToString()
		{
			var jsonStrings = new string[] {
				$"\"map_tile_mst\":[" + string.Join(",", MapTileMst.Select(i => JsonExtensions.ToJson(i)).ToArray()) + "]",
			};
			return "{" + string.Join(",", jsonStrings) + "}";
		}

		/// <summary>
		/// Generate a GetMapTileMasterResponse object from the JSON dump given.
		/// </summary>
		public static GetMapTileMasterResponse Parse(string json)
		{
			return Parse(JsonMapper.ToObject(json));
		}

		/// <summary>
		/// Generate a GetMapTileMasterResponse object from the JSON dump given.
		/// </summary>
		public static GetMapTileMasterResponse Parse(JsonData jsonData)
		{
			return new GetMapTileMasterResponse{
				MapTileMst = JsonExtensions.Create(jsonData.GetValueOrDefault("map_tile_mst"), (List<MapTileMaster>)null),
			};
		}
	}

	/// <summary>
	/// Master data list for charge items, under the key charge_item_mst.
	/// </summary>
	public class GetChargeItemMasterResponse
	{
		public List<ChargeItemMaster> ChargeItemMst;

		/// <summary>
		/// Returns a JSON representing this object.
		/// </summary>
		public override string ToString()
		{
			var jsonStrings = new string[] {
				$"\"charge_item_mst\":[" + string.Join(",", ChargeItemMst.Select(i => JsonExtensions.ToJson(i)).ToArray()) + "]",
			};
			return "{" + string.Join(",", jsonStrings) + "}";
		}

		/// <summary>
		/// Generate a GetChargeItemMasterResponse object from the JSON dump given.
		/// </summary>
		public static GetChargeItemMasterResponse Parse(string json)
		{
			return Parse(JsonMapper.ToObject(json));
		}

		/// <summary>
		/// Generate a GetChargeItemMasterResponse object from the JSON dump given.
		/// </summary>
		public static GetChargeItemMasterResponse Parse(JsonData jsonData)
		{
			return new GetChargeItemMasterResponse{
				ChargeItemMst = JsonExtensions.Create(jsonData.GetValueOrDefault("charge_item_mst"), (List<ChargeItemMaster>)null),
			};
		}
	}

	/// <summary>
	/// Wraps a single SmallMasters object under the key small_masters.
	/// </summary>
	public class GetSmallMastersResponse
	{
		public SmallMasters SmallMasters;

		/// <summary>
		/// Returns a JSON representing this object.
		/// </summary>
		public override string ToString()
		{
			var jsonStrings = new string[] {
				$"\"small_masters\":{JsonExtensions.ToJson(SmallMasters)}",
			};
			return "{" + string.Join(",", jsonStrings) + "}";
		}

		/// <summary>
		/// Generate a GetSmallMastersResponse object from the JSON dump given.
		/// </summary>
		public static GetSmallMastersResponse Parse(string json)
		{
			return Parse(JsonMapper.ToObject(json));
		}

		/// <summary>
		/// Generate a GetSmallMastersResponse object from the JSON dump given.
		/// </summary>
		public static GetSmallMastersResponse Parse(JsonData jsonData)
		{
			return new GetSmallMastersResponse{
				SmallMasters = JsonExtensions.Create(jsonData.GetValueOrDefault("small_masters"), (SmallMasters)null),
			};
		}
	}

	/// <summary>
	/// Product master list along with two optional messages and a nullable flag.
	/// </summary>
	public class GetCpProductMasterResponse
	{
		/// <summary>
		/// A nullable bool, written as a literal null when it has no value.
		/// </summary>
		public bool? SollerenSmartictUnregistered;

		public List<CpProductMaster> CpProductMst;

		public string CampaignMessage;

		public string MaintenanceMessage;

		/// <summary>
		/// Returns a JSON representing this object.
		/// </summary>
		public override string ToString()
		{
			// Only the list entry lacks a null branch. The flag and both messages fall back to
			// null.
			var jsonStrings = new string[] {
				$"\"solleren_smartict_unregistered\":{(SollerenSmartictUnregistered.HasValue ? JsonExtensions.ToJson(SollerenSmartictUnregistered) : "null")}",
				$"\"cp_product_mst\":[" + string.Join(",", CpProductMst.Select(i => JsonExtensions.ToJson(i)).ToArray()) + "]",
				$"\"campaign_message\":{(CampaignMessage != null ? JsonExtensions.ToJson(CampaignMessage) : "null")}",
				$"\"maintenance_message\":{(MaintenanceMessage != null ? JsonExtensions.ToJson(MaintenanceMessage) : "null")}",
			};
			return "{" + string.Join(",", jsonStrings) + "}";
		}

		/// <summary>
		/// Generate a GetCpProductMasterResponse object from the JSON dump given.
		/// </summary>
		public static GetCpProductMasterResponse Parse(string json)
		{
			return Parse(JsonMapper.ToObject(json));
		}

		/// <summary>
		/// Generate a GetCpProductMasterResponse object from the JSON dump given.
		/// </summary>
		public static GetCpProductMasterResponse Parse(JsonData jsonData)
		{
			return new GetCpProductMasterResponse{
				SollerenSmartictUnregistered = (bool?)jsonData.GetValueOrDefault("solleren_smartict_unregistered"),
				CpProductMst = JsonExtensions.Create(jsonData.GetValueOrDefault("cp_product_mst"), (List<CpProductMaster>)null),
				CampaignMessage = (string)jsonData.GetValueOrDefault("campaign_message"),
				MaintenanceMessage = (string)jsonData.GetValueOrDefault("maintenance_message"),
			};
		}
	}

	/// <summary>
	/// Master data list for lot cards, under the key lot_card_mst.
	/// </summary>
	public class GetLotCardMasterResponse
	{
		public List<LotCardMaster> LotCardMst;

		/// <summary>
		/// Returns a JSON representing this object.
		/// </summary>
		public override string ToString()
		{
			var jsonStrings = new string[] {
				$"\"lot_card_mst\":[" + string.Join(",", LotCardMst.Select(i => JsonExtensions.ToJson(i)).ToArray()) + "]",
			};
			return "{" + string.Join(",", jsonStrings) + "}";
		}

		/// <summary>
		/// Generate a GetLotCardMasterResponse object from the JSON dump given.
		/// </summary>
		public static GetLotCardMasterResponse Parse(string json)
		{
			return Parse(JsonMapper.ToObject(json));
		}

		/// <summary>
		/// Generate a GetLotCardMasterResponse object from the JSON dump given.
		/// </summary>
		public static GetLotCardMasterResponse Parse(JsonData jsonData)
		{
			return new GetLotCardMasterResponse{
				LotCardMst = JsonExtensions.Create(jsonData.GetValueOrDefault("lot_card_mst"), (List<LotCardMaster>)null),
			};
		}
	}
}
