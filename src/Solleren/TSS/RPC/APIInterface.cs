/*
 * Declares the contract that the API class fulfils: shared settings, the Responded event, the
 * common-parameter store and one pair of coroutine methods per server endpoint. Each pair has a
 * short form taking only the endpoint arguments and success. It also has a full form that adds an
 * optional error handler, a hook called every frame while the request runs, and a progress
 * callback. Every method returns an IEnumerator that does nothing until it is enumerated. In API,
 * the short form is the full form with all three optional hooks set to null.
 */
using System.Collections.Generic;
using LitJson.Solleren;
using System;
using System.Collections;
using UnityEngine;

namespace Solleren.TSS.RPC
{
	/// <summary>
	/// In API, a member that takes success calls it at most once per enumeration, and only for a
	/// reply that parses and carries no rpcoderError with an errorType. Otherwise the per-call
	/// error handler runs, or ErrorHandler when none is given.
	/// </summary>
	public interface APIInterface
	{
		/// <summary>
		/// responseを受け取る
		/// </summary>
		event Action<JsonData> Responded;

		/// <summary>
		/// BaseURLを指定する
		/// </summary>
		/// <value>The base URL.</value>
		string BaseUrl { get; set; }

        /// <summary>
        /// ログ出力関数を設定する。
        /// </summary>
        RpcoderLogger Logger { get; set; }

        /// <summary>
		/// デフォルトエラーのメッセージ
		/// </summary>
		string DefaultErrorMessage { get; set; }

        /// <summary>
        /// エラーハンドラを設定する。
        /// </summary>
        RpcoderErrorHandler ErrorHandler { get; set; }

        /// <summary>
        /// 共通パラメータを追加します
        /// </summary>
        /// <param name="key">共通パラメータのKey</param>
        /// <param name="value">共通パラメータのValue</param>
        void AddCommonParameter(string key, string value);

        /// <summary>
        /// 共通パラメータを削除します
        /// </summary>
        /// <param name="key">共通パラメータのKey</param>
        /// <returns>共通パラメータのValue</returns>
        string RemoveCommonParameter(string key);

		/// <summary>
		/// 強制ログイン可能ワールドID一覧情報
		/// </summary>
		/// <param name="success">成功時に実行される処理</param>
		IEnumerator GetForceLoginWorld(Action<GetForceLoginWorldResponse> success);
		/// <summary>
		/// 強制ログイン可能ワールドID一覧情報
		/// </summary>
		/// <param name="success">成功時に実行される処理</param>
		/// <param name="error">(Optional) エラー時に実行される処理</param>
		/// <param name="throwIfCancelRequested">(Optional) ユーザのキャンセルを確認する為の処理</param>
		/// <param name="reportProgress">(Optional) APIの処理進捗を確認する為の処理</param>
		IEnumerator GetForceLoginWorld(Action<GetForceLoginWorldResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// 強制ログイン可能ユーザ一覧情報
		/// </summary>
		/// <param name="userId">(Optional) ユーザーID</param>
		/// <param name="userName">(Optional) ユーザー名</param>
		/// <param name="success">成功時に実行される処理</param>
		IEnumerator GetForceLoginUser(int? userId, string userName, Action<GetForceLoginUserResponse> success);
		/// <summary>
		/// 強制ログイン可能ユーザ一覧情報
		/// </summary>
		/// <param name="userId">(Optional) ユーザーID</param>
		/// <param name="userName">(Optional) ユーザー名</param>
		/// <param name="success">成功時に実行される処理</param>
		/// <param name="error">(Optional) エラー時に実行される処理</param>
		/// <param name="throwIfCancelRequested">(Optional) ユーザのキャンセルを確認する為の処理</param>
		/// <param name="reportProgress">(Optional) APIの処理進捗を確認する為の処理</param>
		IEnumerator GetForceLoginUser(int? userId, string userName, Action<GetForceLoginUserResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// 強制ログイン
		/// </summary>
		/// <param name="contractVersion">従量契約バージョン</param>
		/// <param name="userId">ユーザーID</param>
		/// <param name="deviceName">端末名</param>
		/// <param name="deviceToken">アクセストークン（ミャク形式）</param>
		/// <param name="isNotStealth">ステルスか（true:表示型/false:非表示型）</param>
		/// <param name="adminName">管理ユーザ名</param>
		/// <param name="adminPasswd">管理パスワード</param>
		/// <param name="adminUnixtimestamp">管理UNIXタイムスタンプ</param>
		/// <param name="adminHash">#PDK_DATA1:#PDK_DATA2:#adminName:#adminPasswd:#adminUnix TimeStampのsha512暗号化文字列</param>
		/// <param name="success">成功時に実行される処理</param>
		IEnumerator ForceLogin(string contractVersion, int userId, string deviceName, string deviceToken, bool isNotStealth, string adminName, string adminPasswd, string adminUnixtimestamp, string adminHash, Action<ForceLoginResponse> success);
		/// <summary>
		/// 強制ログイン
		/// </summary>
		/// <param name="contractVersion">従量契約バージョン</param>
		/// <param name="userId">ユーザーID</param>
		/// <param name="deviceName">端末名</param>
		/// <param name="deviceToken">アクセストークン（ミャク形式）</param>
		/// <param name="isNotStealth">ステルスか（true:表示型/false:非表示型）</param>
		/// <param name="adminName">管理ユーザ名</param>
		/// <param name="adminPasswd">管理パスワード</param>
		/// <param name="adminUnixtimestamp">管理UNIXタイムスタンプ</param>
		/// <param name="adminHash">#PDK_DATA1:#PDK_DATA2:#adminName:#adminPasswd:#adminUnix TimeStampのsha512暗号化文字列</param>
		/// <param name="success">成功時に実行される処理</param>
		/// <param name="error">(Optional) エラー時に実行される処理</param>
		/// <param name="throwIfCancelRequested">(Optional) ユーザのキャンセルを確認する為の処理</param>
		/// <param name="reportProgress">(Optional) APIの処理進捗を確認する為の処理</param>
		IEnumerator ForceLogin(string contractVersion, int userId, string deviceName, string deviceToken, bool isNotStealth, string adminName, string adminPasswd, string adminUnixtimestamp, string adminHash, Action<ForceLoginResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// In API, this posts to /startup/game_login.php. contract_version is always sent, and the
		/// other three arguments only when non-null.
		/// </summary>
		IEnumerator UserLoginGameOAuth(string contractVersion, string loginToken, bool? isMobageSession, string clientVersion, Action<UserLoginGameOAuthResponse> success);
		/// <summary>
		/// With a null error, API falls back to ErrorHandler. throwIfCancelRequested runs once per
		/// frame until the request is done, and reportProgress gets WWW's progress on the same
		/// frames.
		/// </summary>
		IEnumerator UserLoginGameOAuth(string contractVersion, string loginToken, bool? isMobageSession, string clientVersion, Action<UserLoginGameOAuthResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// In API, contract_version is the only endpoint argument, and it is posted to
		/// /startup/dena_login.php.
		/// </summary>
		IEnumerator UserLoginGameOAuthDena(string contractVersion, Action<UserLoginGameOAuthDenaResponse> success);
		IEnumerator UserLoginGameOAuthDena(string contractVersion, Action<UserLoginGameOAuthDenaResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// In API, this is the one GET request: no endpoint arguments, with the common parameters
		/// sent as the query string.
		/// </summary>
		IEnumerator GetOAuthTokenMobageNative(Action<GetOAuthTokenMobageNativeResponse> success);
		IEnumerator GetOAuthTokenMobageNative(Action<GetOAuthTokenMobageNativeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// The verifier and oauthToken values are sent as they are. Their values are masked to "***"
		/// only in the request log line.
		/// </summary>
		IEnumerator AuthorizeMobageNative(int mobageUserId, string userIdHash, string verifier, string oauthToken, string loginToken, Action<AuthorizeMobageNativeResponse> success);
		/// <summary>
		/// All four id and token arguments are required in API; loginToken may be null, and the key
		/// is then left out.
		/// </summary>
		IEnumerator AuthorizeMobageNative(int mobageUserId, string userIdHash, string verifier, string oauthToken, string loginToken, Action<AuthorizeMobageNativeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// In API, all four arguments are always sent; itemId goes out as a string and the ids as
		/// numbers.
		/// </summary>
		IEnumerator CreateTransactionMobageNative(int mobageUserId, string userIdHash, int worldId, string itemId, Action<CreateTransactionMobageNativeResponse> success);
		IEnumerator CreateTransactionMobageNative(int mobageUserId, string userIdHash, int worldId, string itemId, Action<CreateTransactionMobageNativeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// In API, all three fields are always sent; transactionId is a string.
		/// </summary>
		IEnumerator ChargeCpMobageNative(int mobageUserId, int worldId, string transactionId, Action<ChargeCpMobageNativeResponse> success);
		IEnumerator ChargeCpMobageNative(int mobageUserId, int worldId, string transactionId, Action<ChargeCpMobageNativeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// inviteUserIds is passed through as a single string value, not split into an array.
		/// </summary>
		IEnumerator SendInviteMobageNative(int mobageUserId, string userIdHash, string inviteUserIds, Action<SendInviteMobageNativeResponse> success);
		IEnumerator SendInviteMobageNative(int mobageUserId, string userIdHash, string inviteUserIds, Action<SendInviteMobageNativeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// Takes no endpoint arguments; only the common parameters are posted.
		/// </summary>
		IEnumerator GetBeforeExaminationMobageNative(Action<GetBeforeExaminationMobageNativeResponse> success);
		IEnumerator GetBeforeExaminationMobageNative(Action<GetBeforeExaminationMobageNativeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// loginToken is required here and always sent, unlike in the login calls where it is
		/// optional.
		/// </summary>
		IEnumerator UpdateLoginInfoMobageNative(int mobageUserId, string userIdHash, string loginToken, int worldId, Action<UpdateLoginInfoMobageNativeResponse> success);
		IEnumerator UpdateLoginInfoMobageNative(int mobageUserId, string userIdHash, string loginToken, int worldId, Action<UpdateLoginInfoMobageNativeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// Takes no endpoint arguments and posts to /startup/announce.php in API.
		/// </summary>
		IEnumerator GetNoticeUpdateDate(Action<GetNoticeUpdateDateResponse> success);
		IEnumerator GetNoticeUpdateDate(Action<GetNoticeUpdateDateResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// Takes no endpoint arguments; the reply is parsed into GetRecommendedAllianceResponse.
		/// </summary>
		IEnumerator GetRecommendedAlliance(Action<GetRecommendedAllianceResponse> success);
		IEnumerator GetRecommendedAlliance(Action<GetRecommendedAllianceResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
		
		/// <summary>
		/// allianceId is the only argument and is not range-checked before sending.
		/// </summary>
		IEnumerator RequestJoinAlliance(int allianceId, Action<RequestJoinAllianceResponse> success);
		IEnumerator RequestJoinAlliance(int allianceId, Action<RequestJoinAllianceResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// loginToken is required; clientVersion is sent only when non-null.
		/// </summary>
		IEnumerator GetGameWorld(string loginToken, string clientVersion, Action<GetGameWorldResponse> success);
		IEnumerator GetGameWorld(string loginToken, string clientVersion, Action<GetGameWorldResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// deviceToken and canOffer are optional and left out when null; the other three are always
		/// sent.
		/// </summary>
		IEnumerator UserLoginWorld(string loginToken, int worldId, string deviceName, string deviceToken, bool? canOffer, Action<UserLoginWorldResponse> success);
		IEnumerator UserLoginWorld(string loginToken, int worldId, string deviceName, string deviceToken, bool? canOffer, Action<UserLoginWorldResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// Takes no endpoint arguments; the reply is parsed into GetInitialCardResponse.
		/// </summary>
		IEnumerator GetInitialCard(Action<GetInitialCardResponse> success);
		IEnumerator GetInitialCard(Action<GetInitialCardResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// Takes no endpoint arguments; the reply is parsed into GetDirectionInfoResponse.
		/// </summary>
		IEnumerator GetDirectionInfo(Action<GetDirectionInfoResponse> success);
		IEnumerator GetDirectionInfo(Action<GetDirectionInfoResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// invitationCode and deviceToken may be null, and each key is then left out; the remaining
		/// six are always sent.
		/// </summary>
		IEnumerator UserRegist(string invitationCode, string loginToken, string userName, int cardNumber, int worldId, int directionId, string deviceName, string deviceToken, Action<UserRegistResponse> success);
		IEnumerator UserRegist(string invitationCode, string loginToken, string userName, int cardNumber, int worldId, int directionId, string deviceName, string deviceToken, Action<UserRegistResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// Both arguments are required and always sent.
		/// </summary>
		IEnumerator GetTakingOverWorld(string loginToken, int worldId, Action<GetTakingOverWorldResponse> success);
		IEnumerator GetTakingOverWorld(string loginToken, int worldId, Action<GetTakingOverWorldResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// Both arguments are required and always sent.
		/// </summary>
		IEnumerator GetSubWorldCardCharacter(string loginToken, int subWorldId, Action<GetSubWorldCardCharacterResponse> success);
		IEnumerator GetSubWorldCardCharacter(string loginToken, int subWorldId, Action<GetSubWorldCardCharacterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// deviceToken and subWorldCards may be null, and each is then left out; a non-null list is
		/// sent as a JSON array.
		/// </summary>
		IEnumerator TakeOverUserRegist(string loginToken, string userName, int worldId, int selectWorldId, int directionId, string deviceName, string deviceToken, List<string> subWorldCards, Action<TakeOverUserRegistResponse> success);
		IEnumerator TakeOverUserRegist(string loginToken, string userName, int worldId, int selectWorldId, int directionId, string deviceName, string deviceToken, List<string> subWorldCards, Action<TakeOverUserRegistResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// All four integers are sent as given, without range checks.
		/// </summary>
		IEnumerator DispatchUnit(int unitId, int moveType, int targetX, int targetY, Action<DispatchUnitResponse> success);
		IEnumerator DispatchUnit(int unitId, int moveType, int targetX, int targetY, Action<DispatchUnitResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// villageId and the target coordinates are all required.
		/// </summary>
		IEnumerator GetUnitTroopStatus(int villageId, int targetX, int targetY, Action<GetUnitTroopStatusResponse> success);
		IEnumerator GetUnitTroopStatus(int villageId, int targetX, int targetY, Action<GetUnitTroopStatusResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// Cancels the battle queue entry named by queueId.
		/// </summary>
		IEnumerator CancelQueueBattle(int queueId, Action<CancelQueueBattleResponse> success);
		IEnumerator CancelQueueBattle(int queueId, Action<CancelQueueBattleResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// trainCount is sent as given, with no check for zero or negative values.
		/// </summary>
		IEnumerator TrainTroop(int cardId, int trainCount, Action<TrainTroopResponse> success);
		IEnumerator TrainTroop(int cardId, int trainCount, Action<TrainTroopResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// Cancels a training queue entry by queueId, under the /card/ path in API.
		/// </summary>
		IEnumerator CancelTrainTroop(int queueId, Action<CancelTrainTroopResponse> success);
		IEnumerator CancelTrainTroop(int queueId, Action<CancelTrainTroopResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// Both filters may be null; a non-null cardId list becomes a JSON array.
		/// </summary>
		IEnumerator GetCardCharacter(List<int?> cardId, int? deckType, Action<GetCardCharacterResponse> success);
		IEnumerator GetCardCharacter(List<int?> cardId, int? deckType, Action<GetCardCharacterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// cardId is required here; API converts it with no null check.
		/// </summary>
		IEnumerator SellCardCharacter(List<int> cardId, Action<SellCardCharacterResponse> success);
		IEnumerator SellCardCharacter(List<int> cardId, Action<SellCardCharacterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// cardId is a required list; protectFlg is always sent as a boolean.
		/// </summary>
		IEnumerator ProtectCardCharacter(List<int> cardId, bool protectFlg, Action<ProtectCardCharacterResponse> success);
		IEnumerator ProtectCardCharacter(List<int> cardId, bool protectFlg, Action<ProtectCardCharacterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// cardId and skillId are both required.
		/// </summary>
		IEnumerator ReserveSkillStock(int cardId, int skillId, Action<ReserveSkillStockResponse> success);
		IEnumerator ReserveSkillStock(int cardId, int skillId, Action<ReserveSkillStockResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// cardId and stockId are both required.
		/// </summary>
		IEnumerator UnionAddSkillStock(int cardId, int stockId, Action<UnionAddSkillStockResponse> success);
		IEnumerator UnionAddSkillStock(int cardId, int stockId, Action<UnionAddSkillStockResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// Takes no endpoint arguments; the reply is parsed into GetSkillStockResponse.
		/// </summary>
		IEnumerator GetSkillStock(Action<GetSkillStockResponse> success);
		IEnumerator GetSkillStock(Action<GetSkillStockResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// Sends the same keys as ReserveSkillStock, but to a different path.
		/// </summary>
		IEnumerator CheckSkillStock(int cardId, int skillId, Action<CheckSkillStockResponse> success);
		IEnumerator CheckSkillStock(int cardId, int skillId, Action<CheckSkillStockResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// chargeFlg is always sent, true or false.
		/// </summary>
		IEnumerator DeleteSkill(int skillId, int cardId, bool chargeFlg, Action<DeleteSkillResponse> success);
		IEnumerator DeleteSkill(int skillId, int cardId, bool chargeFlg, Action<DeleteSkillResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// facilityId may be null and is then left out; useCp is always sent.
		/// </summary>
		IEnumerator BuildFacility(int villageId, int panelId, int? facilityId, bool useCp, Action<BuildFacilityResponse> success);
		IEnumerator BuildFacility(int villageId, int panelId, int? facilityId, bool useCp, Action<BuildFacilityResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// villageId and panelId are both required.
		/// </summary>
		IEnumerator RemoveFacility(int villageId, int panelId, Action<RemoveFacilityResponse> success);
		IEnumerator RemoveFacility(int villageId, int panelId, Action<RemoveFacilityResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// queueId is the only argument.
		/// </summary>
		IEnumerator CancelQueueFacility(int queueId, Action<CancelQueueFacilityResponse> success);
		IEnumerator CancelQueueFacility(int queueId, Action<CancelQueueFacilityResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// queueId is the only argument, posted under the battle path in API.
		/// </summary>
		IEnumerator ReturnTroopsNow(int queueId, Action<ReturnTroopsNowResponse> success);
		IEnumerator ReturnTroopsNow(int queueId, Action<ReturnTroopsNowResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// villageId is the only argument, posted to /facility/charge.php in API.
		/// </summary>
		IEnumerator FinishConstructionNow(int villageId, Action<FinishConstructionNowResponse> success);
		IEnumerator FinishConstructionNow(int villageId, Action<FinishConstructionNowResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// Takes no endpoint arguments; the reply is parsed into CheckNewInfoResponse.
		/// </summary>
		IEnumerator CheckNewInfo(Action<CheckNewInfoResponse> success);
		IEnumerator CheckNewInfo(Action<CheckNewInfoResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// messageIdC may be null, and the key is then left out.
		/// </summary>
		IEnumerator CheckOneLineMessage(int? messageIdC, Action<CheckOneLineMessageResponse> success);
		IEnumerator CheckOneLineMessage(int? messageIdC, Action<CheckOneLineMessageResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// latestMessageId may be null; messageCount is always sent.
		/// </summary>
		IEnumerator GetOneLineMessages(int? latestMessageId, int messageCount, Action<GetOneLineMessagesResponse> success);
		IEnumerator GetOneLineMessages(int? latestMessageId, int messageCount, Action<GetOneLineMessagesResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// Takes no endpoint arguments and returns the parsed preferences reply.
		/// </summary>
		IEnumerator GetUserPrefs(Action<GetUserPrefsResponse> success);
		IEnumerator GetUserPrefs(Action<GetUserPrefsResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// data is sent as a JSON string value, not as a nested object; partialUpdate is left out
		/// when null.
		/// </summary>
		IEnumerator SetUserPrefs(string data, bool? partialUpdate, Action<SetUserPrefsResponse> success);
		IEnumerator SetUserPrefs(string data, bool? partialUpdate, Action<SetUserPrefsResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// sideLength may be null and is then left out; the two coordinates are required.
		/// </summary>
		IEnumerator GetMap(int mapX, int mapY, int? sideLength, Action<GetMapResponse> success);
		IEnumerator GetMap(int mapX, int mapY, int? sideLength, Action<GetMapResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// ix and iy are both required.
		/// </summary>
		IEnumerator GetMapOutline(int ix, int iy, Action<GetMapOutlineResponse> success);
		IEnumerator GetMapOutline(int ix, int iy, Action<GetMapOutlineResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// bookmarkMapName and bookmarkMapId may each be null and are then left out.
		/// </summary>
		IEnumerator SetBookmarkMap(int mapX, int mapY, string bookmarkMapName, int? bookmarkMapId, Action<SetBookmarkMapResponse> success);
		IEnumerator SetBookmarkMap(int mapX, int mapY, string bookmarkMapName, int? bookmarkMapId, Action<SetBookmarkMapResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// bookmarkMapId may be null; the request then carries no endpoint arguments.
		/// </summary>
		IEnumerator GetBookmarkMap(int? bookmarkMapId, Action<GetBookmarkMapResponse> success);
		IEnumerator GetBookmarkMap(int? bookmarkMapId, Action<GetBookmarkMapResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// bookmarkMapId is required here, unlike in GetBookmarkMap.
		/// </summary>
		IEnumerator DeleteBookmarkMap(int bookmarkMapId, Action<DeleteBookmarkMapResponse> success);
		IEnumerator DeleteBookmarkMap(int bookmarkMapId, Action<DeleteBookmarkMapResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// Each list may be null independently; a non-null list becomes a JSON array.
		/// </summary>
		IEnumerator GetDelayQueue(List<int?> cityQueueId, List<int?> battleQueueId, Action<GetDelayQueueResponse> success);
		IEnumerator GetDelayQueue(List<int?> cityQueueId, List<int?> battleQueueId, Action<GetDelayQueueResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// materialCardId is a required list converted with no null check.
		/// </summary>
		IEnumerator UnionLevelUp(int baseCardId, List<int> materialCardId, bool chargeFlg, Action<UnionLevelUpResponse> success);
		IEnumerator UnionLevelUp(int baseCardId, List<int> materialCardId, bool chargeFlg, Action<UnionLevelUpResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// materialCardId is a single int here, unlike the list UnionLevelUp takes.
		/// </summary>
		IEnumerator UnionAddSkill(int skillId, int baseCardId, int materialCardId, bool chargeFlg, Action<UnionAddSkillResponse> success);
		IEnumerator UnionAddSkill(int skillId, int baseCardId, int materialCardId, bool chargeFlg, Action<UnionAddSkillResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// Sends the same base and material keys as UnionAddSkill, without skill or charge fields.
		/// </summary>
		IEnumerator GetOddsAddSkill(int baseCardId, int materialCardId, Action<GetOddsAddSkillResponse> success);
		IEnumerator GetOddsAddSkill(int baseCardId, int materialCardId, Action<GetOddsAddSkillResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// cardId may be null and is then left out; villageId and unitId are required.
		/// </summary>
		IEnumerator SetUnitCardCharacter(int villageId, int unitId, List<int?> cardId, Action<SetUnitCardCharacterResponse> success);
		IEnumerator SetUnitCardCharacter(int villageId, int unitId, List<int?> cardId, Action<SetUnitCardCharacterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// villageId is the only argument.
		/// </summary>
		IEnumerator TerritoryToVillage(int villageId, Action<TerritoryToVillageResponse> success);
		IEnumerator TerritoryToVillage(int villageId, Action<TerritoryToVillageResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// villageId is the only argument.
		/// </summary>
		IEnumerator LevelUpTerritory(int villageId, Action<LevelUpTerritoryResponse> success);
		IEnumerator LevelUpTerritory(int villageId, Action<LevelUpTerritoryResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// villageId is the only argument.
		/// </summary>
		IEnumerator RemoveTerritory(int villageId, Action<RemoveTerritoryResponse> success);
		IEnumerator RemoveTerritory(int villageId, Action<RemoveTerritoryResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// villageId is the only argument.
		/// </summary>
		IEnumerator VillageToTerritory(int villageId, Action<VillageToTerritoryResponse> success);
		IEnumerator VillageToTerritory(int villageId, Action<VillageToTerritoryResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// Cancels by villageId rather than by a queue id.
		/// </summary>
		IEnumerator CancelQueueTerritory(int villageId, Action<CancelQueueTerritoryResponse> success);
		IEnumerator CancelQueueTerritory(int villageId, Action<CancelQueueTerritoryResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// Takes no endpoint arguments; the reply is parsed into GetDungeonResponse.
		/// </summary>
		IEnumerator GetDungeon(Action<GetDungeonResponse> success);
		IEnumerator GetDungeon(Action<GetDungeonResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// The report id is the only argument.
		/// </summary>
		IEnumerator SeeDungeonReport(int dungeonReportId, Action<SeeDungeonReportResponse> success);
		IEnumerator SeeDungeonReport(int dungeonReportId, Action<SeeDungeonReportResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// All three ids are required.
		/// </summary>
		IEnumerator HuntDungeon(int dungeonId, int unitId, int huntTimeId, Action<HuntDungeonResponse> success);
		IEnumerator HuntDungeon(int dungeonId, int unitId, int huntTimeId, Action<HuntDungeonResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// Takes no endpoint arguments.
		/// </summary>
		IEnumerator ReduceTimeDungeonHunt(Action<ReduceTimeDungeonHuntResponse> success);
		IEnumerator ReduceTimeDungeonHunt(Action<ReduceTimeDungeonHuntResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// Takes no endpoint arguments; the reply is parsed into GetDuelResponse.
		/// </summary>
		IEnumerator GetDuel(Action<GetDuelResponse> success);
		IEnumerator GetDuel(Action<GetDuelResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// cardId may be null and is then left out.
		/// </summary>
		IEnumerator RegisterDuel(List<int?> cardId, Action<RegisterDuelResponse> success);
		IEnumerator RegisterDuel(List<int?> cardId, Action<RegisterDuelResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// Takes no endpoint arguments.
		/// </summary>
		IEnumerator DissolveDuel(Action<DissolveDuelResponse> success);
		IEnumerator DissolveDuel(Action<DissolveDuelResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// duelId is a required list sent as a JSON array.
		/// </summary>
		IEnumerator AcquireReward(List<int> duelId, Action<AcquireRewardResponse> success);
		IEnumerator AcquireReward(List<int> duelId, Action<AcquireRewardResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// The receipt string is the only argument.
		/// </summary>
		IEnumerator SaveReceipt(string appleReceipt, Action<SaveReceiptResponse> success);
		IEnumerator SaveReceipt(string appleReceipt, Action<SaveReceiptResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// Takes the same receipt argument as SaveReceipt, posted to a different path.
		/// </summary>
		IEnumerator ChargeCP(string appleReceipt, Action<ChargeCPResponse> success);
		IEnumerator ChargeCP(string appleReceipt, Action<ChargeCPResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// firstOwnerId is sent as a string and worldId as a number.
		/// </summary>
		IEnumerator TransferOfferReward(string firstOwnerId, int worldId, Action<TransferOfferRewardResponse> success);
		IEnumerator TransferOfferReward(string firstOwnerId, int worldId, Action<TransferOfferRewardResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// Both indices are required numbers.
		/// </summary>
		IEnumerator PurchaseUpDeckCost(int upDeckCostIndex, int chargeItemId, Action<PurchaseUpDeckCostResponse> success);
		IEnumerator PurchaseUpDeckCost(int upDeckCostIndex, int chargeItemId, Action<PurchaseUpDeckCostResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// chargeItemId is the only argument.
		/// </summary>
		IEnumerator PurchaseChargeItem(int chargeItemId, Action<PurchaseChargeItemResponse> success);
		IEnumerator PurchaseChargeItem(int chargeItemId, Action<PurchaseChargeItemResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// All three strings are required and sent as given.
		/// </summary>
		IEnumerator ChargeCpForGooglePlay(string startId, string signedData, string signature, Action<ChargeCpForGooglePlayResponse> success);
		IEnumerator ChargeCpForGooglePlay(string startId, string signedData, string signature, Action<ChargeCpForGooglePlayResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// sellCardId may be null and is then left out; lotType is required.
		/// </summary>
		IEnumerator DrawLot(int lotType, int? sellCardId, Action<DrawLotResponse> success);
		IEnumerator DrawLot(int lotType, int? sellCardId, Action<DrawLotResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// Shares its path with SetPushNotificationSetting, but sends no endpoint arguments.
		/// </summary>
		IEnumerator GetPushNotificationSetting(Action<GetPushNotificationSettingResponse> success);
		IEnumerator GetPushNotificationSetting(Action<GetPushNotificationSettingResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// The list is sent as a JSON array under push_notification.
		/// </summary>
		IEnumerator SetPushNotificationSetting(List<PushNotification> pushNotification, Action<SetPushNotificationSettingResponse> success);
		IEnumerator SetPushNotificationSetting(List<PushNotification> pushNotification, Action<SetPushNotificationSettingResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// Takes no endpoint arguments; the reply is parsed into SynchronizeResponse.
		/// </summary>
		IEnumerator Synchronize(Action<SynchronizeResponse> success);
		IEnumerator Synchronize(Action<SynchronizeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// All three arguments may be null, and each is then left out.
		/// </summary>
		IEnumerator GetResourceInfo(string version, string target, string language, Action<GetResourceInfoResponse> success);
		IEnumerator GetResourceInfo(string version, string target, string language, Action<GetResourceInfoResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// cardNumber may be null and is then left out.
		/// </summary>
		IEnumerator GetCardCharacterMaster(int? cardNumber, Action<GetCardCharacterMasterResponse> success);
		IEnumerator GetCardCharacterMaster(int? cardNumber, Action<GetCardCharacterMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// Takes no endpoint arguments.
		/// </summary>
		IEnumerator GetCardAbilityMaster(Action<GetCardAbilityMasterResponse> success);
		IEnumerator GetCardAbilityMaster(Action<GetCardAbilityMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// facilityId may be null and is then left out.
		/// </summary>
		IEnumerator GetFacilityMaster(int? facilityId, Action<GetFacilityMasterResponse> success);
		IEnumerator GetFacilityMaster(int? facilityId, Action<GetFacilityMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// skillId may be null and is then left out.
		/// </summary>
		IEnumerator GetSkillMaster(int? skillId, Action<GetSkillMasterResponse> success);
		IEnumerator GetSkillMaster(int? skillId, Action<GetSkillMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// Takes no endpoint arguments.
		/// </summary>
		IEnumerator GetMapTileMaster(Action<GetMapTileMasterResponse> success);
		IEnumerator GetMapTileMaster(Action<GetMapTileMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// Takes no endpoint arguments.
		/// </summary>
		IEnumerator GetChargeItemMaster(Action<GetChargeItemMasterResponse> success);
		IEnumerator GetChargeItemMaster(Action<GetChargeItemMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// Takes no endpoint arguments.
		/// </summary>
		IEnumerator GetSmallMasters(Action<GetSmallMastersResponse> success);
		IEnumerator GetSmallMasters(Action<GetSmallMastersResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// deviceName is required and always sent.
		/// </summary>
		IEnumerator GetCpProductMaster(string deviceName, Action<GetCpProductMasterResponse> success);
		IEnumerator GetCpProductMaster(string deviceName, Action<GetCpProductMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// lotType is required and always sent.
		/// </summary>
		IEnumerator GetLotCardMaster(int lotType, Action<GetLotCardMasterResponse> success);
		IEnumerator GetLotCardMaster(int lotType, Action<GetLotCardMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);

		/// <summary>
		/// Takes no endpoint arguments.
		/// </summary>
		IEnumerator GetUnitUnlockMaster(Action<GetUnitUnlockMasterResponse> success);
		IEnumerator GetUnitUnlockMaster(Action<GetUnitUnlockMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress);
	}
}
