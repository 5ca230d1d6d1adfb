using System;
using System.Collections.Generic;
using System.Collections;


namespace Solleren.TSS.RPC
{
	/// <summary>
	/// Every call returns an IEnumerator, and its result comes back only through the success
	/// callback, never as a return value. Each call has two overloads: a short one taking just the
	/// success callback, and a long one adding an error handler, a cancellation check and a
	/// progress reporter. When adding a call, declare both forms with matching leading parameters
	/// so implementers and callers stay symmetric.
	/// </summary>
	public interface APIInterface
	{
		/// <summary>
		/// Root address that every call is sent against; changing it affects all calls made after
		/// the change.
		/// </summary>
		string BaseUrl { get; set; }
		/// <summary>
		/// Logger shared by all calls declared here.
		/// </summary>
		RpcoderLogger Logger { get; set; }
		/// <summary>
		/// Registers a key/value pair to accompany every call, not just one; calling it again with
		/// the same key should be treated as replacing the earlier value.
		/// </summary>
		void AddCommonParameter (string key, string value);
		/// <summary>
		/// Returns a string for the removed key, so a caller can keep the old value and restore it
		/// later.
		/// </summary>
		string RemoveCommonParameter (string key);
		/// <summary>
		/// Handler used by the short overloads, which take no error handler of their own; the long
		/// overloads receive theirs explicitly.
		/// </summary>
		RpcoderErrorHandler ErrorHandler { get; set; }
		IEnumerator GetForceLoginWorld (Action<GetForceLoginWorldResponse> success);

		/// <summary>
		/// In the long form, error receives failures, throwIfCancelRequested is the hook through
		/// which a running call can be stopped, and reportProgress receives a float progress value.
		/// The same three trailing parameters appear on every long overload below.
		/// </summary>
		IEnumerator GetForceLoginWorld (Action<GetForceLoginWorldResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// Both userId and userName can be null, so a caller may look up by either one.
		/// </summary>
		IEnumerator GetForceLoginUser (int? userId, string userName, Action<GetForceLoginUserResponse> success);

		IEnumerator GetForceLoginUser (int? userId, string userName, Action<GetForceLoginUserResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// All admin credential fields are plain strings passed through as given; isNotStealth is a
		/// required bool, not optional.
		/// </summary>
		IEnumerator ForceLogin (string contractVersion, int userId, string deviceName, string deviceToken, bool isNotStealth, string adminName, string adminPasswd, string adminUnixtimestamp, string adminHash, Action<ForceLoginResponse> success);

		IEnumerator ForceLogin (string contractVersion, int userId, string deviceName, string deviceToken, bool isNotStealth, string adminName, string adminPasswd, string adminUnixtimestamp, string adminHash, Action<ForceLoginResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// isMobageSession is a bool?, so null is a third state distinct from false.
		/// </summary>
		IEnumerator UserLoginGameOAuth (string contractVersion, string loginToken, bool? isMobageSession, string clientVersion, Action<UserLoginGameOAuthResponse> success);

		IEnumerator UserLoginGameOAuth (string contractVersion, string loginToken, bool? isMobageSession, string clientVersion, Action<UserLoginGameOAuthResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator UserLoginGameOAuthDena (string contractVersion, Action<UserLoginGameOAuthDenaResponse> success);

		IEnumerator UserLoginGameOAuthDena (string contractVersion, Action<UserLoginGameOAuthDenaResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator GetOAuthTokenMobageNative (Action<GetOAuthTokenMobageNativeResponse> success);

		IEnumerator GetOAuthTokenMobageNative (Action<GetOAuthTokenMobageNativeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// The Mobage user id is an int here, while the token, verifier and hash are strings.
		/// </summary>
		IEnumerator AuthorizeMobageNative (int mobageUserId, string userIdHash, string verifier, string oauthToken, string loginToken, Action<AuthorizeMobageNativeResponse> success);

		IEnumerator AuthorizeMobageNative (int mobageUserId, string userIdHash, string verifier, string oauthToken, string loginToken, Action<AuthorizeMobageNativeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// Pairs with ChargeCpMobageNative: the transactionId that ChargeCpMobageNative takes is a
		/// string, like the value this call works with. Keep worldId the same across both calls.
		/// </summary>
		IEnumerator CreateTransactionMobageNative (int mobageUserId, string userIdHash, int worldId, string itemId, Action<CreateTransactionMobageNativeResponse> success);

		IEnumerator CreateTransactionMobageNative (int mobageUserId, string userIdHash, int worldId, string itemId, Action<CreateTransactionMobageNativeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator ChargeCpMobageNative (int mobageUserId, int worldId, string transactionId, Action<ChargeCpMobageNativeResponse> success);

		IEnumerator ChargeCpMobageNative (int mobageUserId, int worldId, string transactionId, Action<ChargeCpMobageNativeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// inviteUserIds is a single string rather than a list, so several ids must already be
		/// joined by the caller.
		/// </summary>
		IEnumerator SendInviteMobageNative (int mobageUserId, string userIdHash, string inviteUserIds, Action<SendInviteMobageNativeResponse> success);

		IEnumerator SendInviteMobageNative (int mobageUserId, string userIdHash, string inviteUserIds, Action<SendInviteMobageNativeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator GetBeforeExaminationMobageNative (Action<GetBeforeExaminationMobageNativeResponse> success);

		IEnumerator GetBeforeExaminationMobageNative (Action<GetBeforeExaminationMobageNativeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator UpdateLoginInfoMobageNative (int mobageUserId, string userIdHash, string loginToken, int worldId, Action<UpdateLoginInfoMobageNativeResponse> success);

		IEnumerator UpdateLoginInfoMobageNative (int mobageUserId, string userIdHash, string loginToken, int worldId, Action<UpdateLoginInfoMobageNativeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator GetNoticeUpdateDate (Action<GetNoticeUpdateDateResponse> success);

		IEnumerator GetNoticeUpdateDate (Action<GetNoticeUpdateDateResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator GetRecommendedAlliance (Action<GetRecommendedAllianceResponse> success);

		IEnumerator GetRecommendedAlliance (Action<GetRecommendedAllianceResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator RequestJoinAlliance (int allianceId, Action<RequestJoinAllianceResponse> success);

		IEnumerator RequestJoinAlliance (int allianceId, Action<RequestJoinAllianceResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// Needs a loginToken, like UserLoginWorld and UserRegist, so it can only run once a token
		/// has been obtained.
		/// </summary>
		IEnumerator GetGameWorld (string loginToken, string clientVersion, Action<GetGameWorldResponse> success);

		IEnumerator GetGameWorld (string loginToken, string clientVersion, Action<GetGameWorldResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// canOffer is optional (bool?); worldId is required.
		/// </summary>
		IEnumerator UserLoginWorld (string loginToken, int worldId, string deviceName, string deviceToken, bool? canOffer, Action<UserLoginWorldResponse> success);

		IEnumerator UserLoginWorld (string loginToken, int worldId, string deviceName, string deviceToken, bool? canOffer, Action<UserLoginWorldResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator GetInitialCard (Action<GetInitialCardResponse> success);

		IEnumerator GetInitialCard (Action<GetInitialCardResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator GetDirectionInfo (Action<GetDirectionInfoResponse> success);

		IEnumerator GetDirectionInfo (Action<GetDirectionInfoResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// cardNumber and directionId are required ints; they pair with the data from
		/// GetInitialCard and GetDirectionInfo.
		/// </summary>
		IEnumerator UserRegist (string invitationCode, string loginToken, string userName, int cardNumber, int worldId, int directionId, string deviceName, string deviceToken, Action<UserRegistResponse> success);

		IEnumerator UserRegist (string invitationCode, string loginToken, string userName, int cardNumber, int worldId, int directionId, string deviceName, string deviceToken, Action<UserRegistResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator GetTakingOverWorld (string loginToken, int worldId, Action<GetTakingOverWorldResponse> success);

		IEnumerator GetTakingOverWorld (string loginToken, int worldId, Action<GetTakingOverWorldResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator GetSubWorldCardCharacter (string loginToken, int subWorldId, Action<GetSubWorldCardCharacterResponse> success);

		IEnumerator GetSubWorldCardCharacter (string loginToken, int subWorldId, Action<GetSubWorldCardCharacterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// subWorldCards is a list of strings, unlike the int card ids used elsewhere; worldId and
		/// selectWorldId are separate required values.
		/// </summary>
		IEnumerator TakeOverUserRegist (string loginToken, string userName, int worldId, int selectWorldId, int directionId, string deviceName, string deviceToken, List<string> subWorldCards, Action<TakeOverUserRegistResponse> success);

		IEnumerator TakeOverUserRegist (string loginToken, string userName, int worldId, int selectWorldId, int directionId, string deviceName, string deviceToken, List<string> subWorldCards, Action<TakeOverUserRegistResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// moveType is a plain int code; targetX and targetY are map coordinates.
		/// </summary>
		IEnumerator DispatchUnit (int unitId, int moveType, int targetX, int targetY, Action<DispatchUnitResponse> success);

		IEnumerator DispatchUnit (int unitId, int moveType, int targetX, int targetY, Action<DispatchUnitResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator GetUnitTroopStatus (int villageId, int targetX, int targetY, Action<GetUnitTroopStatusResponse> success);

		IEnumerator GetUnitTroopStatus (int villageId, int targetX, int targetY, Action<GetUnitTroopStatusResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator CancelQueueBattle (int queueId, Action<CancelQueueBattleResponse> success);

		IEnumerator CancelQueueBattle (int queueId, Action<CancelQueueBattleResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator TrainTroop (int cardId, int trainCount, Action<TrainTroopResponse> success);

		IEnumerator TrainTroop (int cardId, int trainCount, Action<TrainTroopResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator CancelTrainTroop (int queueId, Action<CancelTrainTroopResponse> success);

		IEnumerator CancelTrainTroop (int queueId, Action<CancelTrainTroopResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// cardId is a List&lt;int?&gt;, so individual entries may be null; deckType is optional.
		/// </summary>
		IEnumerator GetCardCharacter (List<int?> cardId, int? deckType, Action<GetCardCharacterResponse> success);

		IEnumerator GetCardCharacter (List<int?> cardId, int? deckType, Action<GetCardCharacterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// Here cardId is a List&lt;int&gt; with no null entries, unlike GetCardCharacter.
		/// </summary>
		IEnumerator SellCardCharacter (List<int> cardId, Action<SellCardCharacterResponse> success);

		IEnumerator SellCardCharacter (List<int> cardId, Action<SellCardCharacterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// protectFlg applies the same setting to every id in the list.
		/// </summary>
		IEnumerator ProtectCardCharacter (List<int> cardId, bool protectFlg, Action<ProtectCardCharacterResponse> success);

		IEnumerator ProtectCardCharacter (List<int> cardId, bool protectFlg, Action<ProtectCardCharacterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator ReserveSkillStock (int cardId, int skillId, Action<ReserveSkillStockResponse> success);

		IEnumerator ReserveSkillStock (int cardId, int skillId, Action<ReserveSkillStockResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator UnionAddSkillStock (int cardId, int stockId, Action<UnionAddSkillStockResponse> success);

		IEnumerator UnionAddSkillStock (int cardId, int stockId, Action<UnionAddSkillStockResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator GetSkillStock (Action<GetSkillStockResponse> success);

		IEnumerator GetSkillStock (Action<GetSkillStockResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator CheckSkillStock (int cardId, int skillId, Action<CheckSkillStockResponse> success);

		IEnumerator CheckSkillStock (int cardId, int skillId, Action<CheckSkillStockResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// Parameter order is skillId first, then cardId, the reverse of ReserveSkillStock and
		/// CheckSkillStock; keep this in mind when passing the arguments positionally.
		/// </summary>
		IEnumerator DeleteSkill (int skillId, int cardId, bool chargeFlg, Action<DeleteSkillResponse> success);

		IEnumerator DeleteSkill (int skillId, int cardId, bool chargeFlg, Action<DeleteSkillResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// facilityId is optional while panelId is required; useCp is required.
		/// </summary>
		IEnumerator BuildFacility (int villageId, int panelId, int? facilityId, bool useCp, Action<BuildFacilityResponse> success);

		IEnumerator BuildFacility (int villageId, int panelId, int? facilityId, bool useCp, Action<BuildFacilityResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator RemoveFacility (int villageId, int panelId, Action<RemoveFacilityResponse> success);

		IEnumerator RemoveFacility (int villageId, int panelId, Action<RemoveFacilityResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator CancelQueueFacility (int queueId, Action<CancelQueueFacilityResponse> success);

		IEnumerator CancelQueueFacility (int queueId, Action<CancelQueueFacilityResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator ReturnTroopsNow (int queueId, Action<ReturnTroopsNowResponse> success);

		IEnumerator ReturnTroopsNow (int queueId, Action<ReturnTroopsNowResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator FinishConstructionNow (int villageId, Action<FinishConstructionNowResponse> success);

		IEnumerator FinishConstructionNow (int villageId, Action<FinishConstructionNowResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator CheckNewInfo (Action<CheckNewInfoResponse> success);

		IEnumerator CheckNewInfo (Action<CheckNewInfoResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// messageIdC may be null.
		/// </summary>
		IEnumerator CheckOneLineMessage (int? messageIdC, Action<CheckOneLineMessageResponse> success);

		IEnumerator CheckOneLineMessage (int? messageIdC, Action<CheckOneLineMessageResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// latestMessageId may be null; messageCount is required.
		/// </summary>
		IEnumerator GetOneLineMessages (int? latestMessageId, int messageCount, Action<GetOneLineMessagesResponse> success);

		IEnumerator GetOneLineMessages (int? latestMessageId, int messageCount, Action<GetOneLineMessagesResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator GetUserPrefs (Action<GetUserPrefsResponse> success);

		IEnumerator GetUserPrefs (Action<GetUserPrefsResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// data is a single string; partialUpdate is optional, so null is distinct from false.
		/// </summary>
		IEnumerator SetUserPrefs (string data, bool? partialUpdate, Action<SetUserPrefsResponse> success);

		IEnumerator SetUserPrefs (string data, bool? partialUpdate, Action<SetUserPrefsResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// sideLength may be null, in which case only mapX and mapY are given.
		/// </summary>
		IEnumerator GetMap (int mapX, int mapY, int? sideLength, Action<GetMapResponse> success);

		IEnumerator GetMap (int mapX, int mapY, int? sideLength, Action<GetMapResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator GetMapOutline (int ix, int iy, Action<GetMapOutlineResponse> success);

		IEnumerator GetMapOutline (int ix, int iy, Action<GetMapOutlineResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// bookmarkMapId is optional, so the same call takes either an existing id or none.
		/// </summary>
		IEnumerator SetBookmarkMap (int mapX, int mapY, string bookmarkMapName, int? bookmarkMapId, Action<SetBookmarkMapResponse> success);

		IEnumerator SetBookmarkMap (int mapX, int mapY, string bookmarkMapName, int? bookmarkMapId, Action<SetBookmarkMapResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// bookmarkMapId may be null here, whereas DeleteBookmarkMap requires it.
		/// </summary>
		IEnumerator GetBookmarkMap (int? bookmarkMapId, Action<GetBookmarkMapResponse> success);

		IEnumerator GetBookmarkMap (int? bookmarkMapId, Action<GetBookmarkMapResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator DeleteBookmarkMap (int bookmarkMapId, Action<DeleteBookmarkMapResponse> success);

		IEnumerator DeleteBookmarkMap (int bookmarkMapId, Action<DeleteBookmarkMapResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// Both lists take int? entries, so either list may carry nulls.
		/// </summary>
		IEnumerator GetDelayQueue (List<int?> cityQueueId, List<int?> battleQueueId, Action<GetDelayQueueResponse> success);

		IEnumerator GetDelayQueue (List<int?> cityQueueId, List<int?> battleQueueId, Action<GetDelayQueueResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// materialCardId is a list here but a single int in UnionAddSkill.
		/// </summary>
		IEnumerator UnionLevelUp (int baseCardId, List<int> materialCardId, bool chargeFlg, Action<UnionLevelUpResponse> success);

		IEnumerator UnionLevelUp (int baseCardId, List<int> materialCardId, bool chargeFlg, Action<UnionLevelUpResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator UnionAddSkill (int skillId, int baseCardId, int materialCardId, bool chargeFlg, Action<UnionAddSkillResponse> success);

		IEnumerator UnionAddSkill (int skillId, int baseCardId, int materialCardId, bool chargeFlg, Action<UnionAddSkillResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator GetOddsAddSkill (int baseCardId, int materialCardId, Action<GetOddsAddSkillResponse> success);

		IEnumerator GetOddsAddSkill (int baseCardId, int materialCardId, Action<GetOddsAddSkillResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// cardId entries may be null, which lets a slot be passed without a card.
		/// </summary>
		IEnumerator SetUnitCardCharacter (int villageId, int unitId, List<int?> cardId, Action<SetUnitCardCharacterResponse> success);

		IEnumerator SetUnitCardCharacter (int villageId, int unitId, List<int?> cardId, Action<SetUnitCardCharacterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator TerritoryToVillage (int villageId, Action<TerritoryToVillageResponse> success);

		IEnumerator TerritoryToVillage (int villageId, Action<TerritoryToVillageResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator LevelUpTerritory (int villageId, Action<LevelUpTerritoryResponse> success);

		IEnumerator LevelUpTerritory (int villageId, Action<LevelUpTerritoryResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator RemoveTerritory (int villageId, Action<RemoveTerritoryResponse> success);

		IEnumerator RemoveTerritory (int villageId, Action<RemoveTerritoryResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator VillageToTerritory (int villageId, Action<VillageToTerritoryResponse> success);

		IEnumerator VillageToTerritory (int villageId, Action<VillageToTerritoryResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// Takes a villageId, not a queueId, unlike the other CancelQueue calls.
		/// </summary>
		IEnumerator CancelQueueTerritory (int villageId, Action<CancelQueueTerritoryResponse> success);

		IEnumerator CancelQueueTerritory (int villageId, Action<CancelQueueTerritoryResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator GetDungeon (Action<GetDungeonResponse> success);

		IEnumerator GetDungeon (Action<GetDungeonResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator SeeDungeonReport (int dungeonReportId, Action<SeeDungeonReportResponse> success);

		IEnumerator SeeDungeonReport (int dungeonReportId, Action<SeeDungeonReportResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator HuntDungeon (int dungeonId, int unitId, int huntTimeId, Action<HuntDungeonResponse> success);

		IEnumerator HuntDungeon (int dungeonId, int unitId, int huntTimeId, Action<HuntDungeonResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator ReduceTimeDungeonHunt (Action<ReduceTimeDungeonHuntResponse> success);

		IEnumerator ReduceTimeDungeonHunt (Action<ReduceTimeDungeonHuntResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator GetDuel (Action<GetDuelResponse> success);

		IEnumerator GetDuel (Action<GetDuelResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// cardId entries may be null, as in SetUnitCardCharacter.
		/// </summary>
		IEnumerator RegisterDuel (List<int?> cardId, Action<RegisterDuelResponse> success);

		IEnumerator RegisterDuel (List<int?> cardId, Action<RegisterDuelResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator DissolveDuel (Action<DissolveDuelResponse> success);

		IEnumerator DissolveDuel (Action<DissolveDuelResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator AcquireReward (List<int> duelId, Action<AcquireRewardResponse> success);

		IEnumerator AcquireReward (List<int> duelId, Action<AcquireRewardResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// SaveReceipt and ChargeCP take the same single receipt string.
		/// </summary>
		IEnumerator SaveReceipt (string appleReceipt, Action<SaveReceiptResponse> success);

		IEnumerator SaveReceipt (string appleReceipt, Action<SaveReceiptResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator ChargeCP (string appleReceipt, Action<ChargeCPResponse> success);

		IEnumerator ChargeCP (string appleReceipt, Action<ChargeCPResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator TransferOfferReward (string firstOwnerId, int worldId, Action<TransferOfferRewardResponse> success);

		IEnumerator TransferOfferReward (string firstOwnerId, int worldId, Action<TransferOfferRewardResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator PurchaseUpDeckCost (int upDeckCostIndex, int chargeItemId, Action<PurchaseUpDeckCostResponse> success);

		IEnumerator PurchaseUpDeckCost (int upDeckCostIndex, int chargeItemId, Action<PurchaseUpDeckCostResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator PurchaseChargeItem (int chargeItemId, Action<PurchaseChargeItemResponse> success);

		IEnumerator PurchaseChargeItem (int chargeItemId, Action<PurchaseChargeItemResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// Takes three strings: startId, the signed data and its signature; they are passed as
		/// separate values, not combined.
		/// </summary>
		IEnumerator ChargeCpForGooglePlay (string startId, string signedData, string signature, Action<ChargeCpForGooglePlayResponse> success);

		IEnumerator ChargeCpForGooglePlay (string startId, string signedData, string signature, Action<ChargeCpForGooglePlayResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// sellCardId is optional; lotType is required, as in GetLotCardMaster.
		/// </summary>
		IEnumerator DrawLot (int lotType, int? sellCardId, Action<DrawLotResponse> success);

		IEnumerator DrawLot (int lotType, int? sellCardId, Action<DrawLotResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator GetPushNotificationSetting (Action<GetPushNotificationSettingResponse> success);

		IEnumerator GetPushNotificationSetting (Action<GetPushNotificationSettingResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// Takes the whole list of PushNotification settings in one call.
		/// </summary>
		IEnumerator SetPushNotificationSetting (List<PushNotification> pushNotification, Action<SetPushNotificationSettingResponse> success);

		IEnumerator SetPushNotificationSetting (List<PushNotification> pushNotification, Action<SetPushNotificationSettingResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator Synchronize (Action<SynchronizeResponse> success);

		IEnumerator Synchronize (Action<SynchronizeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// version, target and language are all plain strings.
		/// </summary>
		IEnumerator GetResourceInfo (string version, string target, string language, Action<GetResourceInfoResponse> success);

		IEnumerator GetResourceInfo (string version, string target, string language, Action<GetResourceInfoResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// The id argument is nullable here, as it is in GetFacilityMaster and GetSkillMaster.
		/// </summary>
		IEnumerator GetCardCharacterMaster (int? cardNumber, Action<GetCardCharacterMasterResponse> success);

		IEnumerator GetCardCharacterMaster (int? cardNumber, Action<GetCardCharacterMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator GetCardAbilityMaster (Action<GetCardAbilityMasterResponse> success);

		IEnumerator GetCardAbilityMaster (Action<GetCardAbilityMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator GetFacilityMaster (int? facilityId, Action<GetFacilityMasterResponse> success);

		IEnumerator GetFacilityMaster (int? facilityId, Action<GetFacilityMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator GetSkillMaster (int? skillId, Action<GetSkillMasterResponse> success);

		IEnumerator GetSkillMaster (int? skillId, Action<GetSkillMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator GetMapTileMaster (Action<GetMapTileMasterResponse> success);

		IEnumerator GetMapTileMaster (Action<GetMapTileMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator GetChargeItemMaster (Action<GetChargeItemMasterResponse> success);

		IEnumerator GetChargeItemMaster (Action<GetChargeItemMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator GetSmallMasters (Action<GetSmallMastersResponse> success);

		IEnumerator GetSmallMasters (Action<GetSmallMastersResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		/// <summary>
		/// deviceName is a string, the same kind of value passed at login and registration.
		/// </summary>
		IEnumerator GetCpProductMaster (string deviceName, Action<GetCpProductMasterResponse> success);

		IEnumerator GetCpProductMaster (string deviceName, Action<GetCpProductMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator GetLotCardMaster (int lotType, Action<GetLotCardMasterResponse> success);

		IEnumerator GetLotCardMaster (int lotType, Action<GetLotCardMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		IEnumerator GetUnitUnlockMaster (Action<GetUnitUnlockMasterResponse> success);

		IEnumerator GetUnitUnlockMaster (Action<GetUnitUnlockMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
	}
}
