/*
 * Sends requests to a game server from Unity coroutines and turns each reply into a typed response
 * object. Each public endpoint method builds its arguments as a LitJson object and hands them to
 * PostTextFromWww, or to GetTextFromWww for one endpoint. That helper merges in the shared common
 * parameters, starts a WWW request and yields null every frame until the request is done. A
 * transport failure goes to the error handler as RETENTION. A reply goes through ParseResponse,
 * which logs it, runs the optional CustomValidator, parses it, sends any rpcoderError to the error
 * handler, and otherwise calls success and then raises Responded.
 */
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System;
using UnityEngine;
using LitJson.Solleren;

namespace Solleren.TSS.RPC
{
    /// <summary>
    /// One instance holds the state every request reads: BaseUrl, the common parameters, Logger,
    /// CustomValidator, DefaultErrorMessage and ErrorHandler. BaseUrl and the common parameters are
    /// read on the first MoveNext of an endpoint's enumerator. The handlers and Logger are read
    /// only when the reply or failure arrives. So changing a setting affects any request that has
    /// not yet reached the step that reads it.
    /// </summary>
    public class API : APIInterface
    {
        /// <summary>
        /// Error type that ParseResponse passes to the error handler when the reply text, after
        /// validation, cannot be parsed as JSON, or when a JsonException escapes the success path.
        /// </summary>
        public const string RESTART = "RESTART";
        /// <summary>
        /// Error type that every endpoint method passes to the error handler when WWW reports a
        /// transport error for the request.
        /// </summary>
        public const string RETENTION = "RETENTION";
        public const string TRANSITION = "TRANSITION";
        public const string RELOAD = "RELOAD";
        public const string UPDATE = "UPDATE";

        /// <summary>
        /// The instance can be used as soon as it is constructed. Each construction registers the
        /// same three importers again through the static JsonMapper, so the registrations apply to
        /// all JSON mapping in the process, not only to this instance.
        /// </summary>
        public API (string baseUrl)
        {
            BaseUrl = baseUrl;

            // Empty by default. In a non-debug build a transport error therefore reaches the
            // handler with an empty message unless the caller sets its own text.
            DefaultErrorMessage = string.Empty;

            // Lets JsonMapper fill double? and double targets from JSON integers; for example, a
            // reply value of 3 read into a double field becomes 3.0. Each lambda relies on C#'s
            // implicit int-to-double conversion.
            JsonMapper.RegisterImporter<int, double?>(c => c);
            JsonMapper.RegisterImporter<int, double>(c => c);
            // Lets an integer reply value fill a nullable int field directly.
            JsonMapper.RegisterImporter<int, int?>(c => c);

        }

        /// <summary>
        /// Raised with the parsed reply only after a success callback has returned normally. It is
        /// not raised for transport errors, rpcoderError replies or parse failures.
        /// </summary>
        public event Action<JsonData> Responded;
        /// <summary>
        /// Joined to each endpoint path by plain string concatenation. For example, a base of H and
        /// the path /map/map.php give H/map/map.php, and a base ending in a slash would give two
        /// slashes.
        /// </summary>
        public string BaseUrl { get; set; }
        /// <summary>
        /// Optional. While it is null, Log drops every line, including the request lines, the raw
        /// replies and the server's debugMessage.
        /// </summary>
        public RpcoderLogger Logger { get; set; }
        /// <summary>
        /// Every log line in this class goes through here, so setting Logger to null turns off all
        /// request and reply logging at once.
        /// </summary>
        void Log(string log)
        {
            if (Logger != null)
            {
                Logger(log);
            }
        }

        /// <summary>
        /// The null check means a reply with no subscribers is simply not announced.
        /// </summary>
        void RaiseResponded(JsonData jsonData)
        {
            if (Responded != null)
            {
                Responded(jsonData);
            }
        }

        /// <summary>
        /// Optional hook that receives the raw reply text; ParseResponse parses whatever it
        /// returns. It can rewrite the text before parsing, and if its result does not parse, the
        /// failure is reported as RESTART with the original text.
        /// </summary>
        public Func<string, string> CustomValidator;

        /// <summary>
        /// Returns the text unchanged when no CustomValidator is set.
        /// </summary>
        string Validate(string source)
        {
            if (CustomValidator != null)
            {
                return CustomValidator(source);
            }
            return source;
        }

        /// <summary>
        /// Key/value pairs copied into every request's arguments, POST or GET, just before sending.
        /// A key stored here replaces an endpoint argument with the same name; for example, a
        /// common world_id of "5" would replace UserLoginWorld's numeric world_id with the string
        /// "5".
        /// </summary>
        Dictionary<string, string> commonParameterList = new Dictionary<string, string>();

        /// <summary>
        /// Top-level request keys whose values MaskSecrets replaces before the request is logged.
        /// Keys nested inside arrays or objects are not inspected.
        /// </summary>
        static readonly string[] secretKeys = { "admin_passwd", "admin_hash", "login_token", "device_token", "oauth_token", "verifier" };

        /// <summary>
        /// Parses the request JSON again and masks that separate copy, so the body already built
        /// for sending is untouched. For example, {"login_token":"t","world_id":3} is logged as
        /// {"login_token":"***","world_id":3}. Keys absent from the request stay absent.
        /// </summary>
        string MaskSecrets(string json)
        {
            // Null or empty text is returned as it is, which covers a request that serialized to
            // nothing.
            if (string.IsNullOrEmpty(json)) return json;
            try
            {
                var masked = JsonMapper.ToObject(json);
                JsonData value;
                foreach (var key in secretKeys)
                {
                    if (masked.TryGetValue(key, out value)) masked[key] = "***";
                }
                return masked.ToJson();
            }
            catch (JsonException)
            {
                // When the request text cannot be parsed, the log gets an empty string in its
                // place rather than the raw text.
                return string.Empty;
            }
        }

        /// <summary>
        /// Adds the key or replaces its value. The value applies to every request that reaches its
        /// merge step afterwards, including enumerators that were created earlier but have not yet
        /// been advanced.
        /// </summary>
        public void AddCommonParameter(string key, string value)
        {
            commonParameterList[key] = value;
        }
        /// <summary>
        /// Returns the removed value, or an empty string when the key was not present. A stored
        /// empty value and a missing key therefore look the same to the caller.
        /// </summary>
        public string RemoveCommonParameter(string key)
        {
            string value = string.Empty;
            if (commonParameterList.ContainsKey(key))
            {
                value = commonParameterList[key];
                commonParameterList.Remove(key);
            }
            return value;
        }

        /// <summary>
        /// Start of every transport-error message. In debug builds the URL, the request arguments
        /// and the WWW error are appended after it.
        /// </summary>
        public string DefaultErrorMessage { get; set; }
        /// <summary>
        /// Used whenever an endpoint call passes a null error handler. When a reply or failure
        /// arrives, the chosen handler is invoked directly, so the per-call handler or this one
        /// must be set by then.
        /// </summary>
        public RpcoderErrorHandler ErrorHandler { get; set; }

        /// <summary>
        /// Picks the separator from whether the query built so far is empty: "?" before the first
        /// pair and "&amp;" before each later one. For example, pairs a=1 and b=2 grow the query
        /// from "" to "?a=1" to "?a=1&amp;b=2".
        /// </summary>
        string AddQueryDelimiter(string source)
        {
            if (source == string.Empty)
            {
                source += "?";
            }
            else
            {
                source += "&";
            }
            return source;
        }

        /// <summary>
        /// 強制ログイン可能ワールドID一覧情報
        /// </summary>
        /// <param name="success">成功時に実行される処理</param>
		public IEnumerator GetForceLoginWorld(Action<GetForceLoginWorldResponse> success)
		{
			// Short form: no per-call error handler, so ErrorHandler is used, and no cancellation
			// check or progress report. It only returns the iterator; nothing is sent until the
			// caller enumerates it, for example with StartCoroutine.
			return GetForceLoginWorld(success, null, null, null);
		}
        /// <summary>
        /// 強制ログイン可能ワールドID一覧情報
        /// </summary>
        /// <param name="success">成功時に実行される処理</param>
        /// <param name="error">(Optional) エラー時に実行される処理</param>
        /// <param name="throwIfCancelRequested">(Optional) ユーザのキャンセルを確認する為の処理</param>
        /// <param name="reportProgress">(Optional) APIの処理進捗を確認する為の処理</param>
		public IEnumerator GetForceLoginWorld(Action<GetForceLoginWorldResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			// The full overload is an iterator, so this line and the argument building below run
			// on the first MoveNext, not when the method is called. The request URL is BaseUrl
			// followed by this path.
			var path = "/admin_tools/force_login_world.php";
			// No endpoint arguments are added here, so only the common parameters merged in by
			// PostTextFromWww reach the server.
			var args = new JsonData();
			// text and errorText are filled by the two callbacks handed to PostTextFromWww. Once
			// its loop finishes, exactly one callback has run, and that decides between the error
			// branch and the parse branch below.
			string text = null;
			string errorText = null;
			// Passes on each null that PostTextFromWww yields, so the caller's coroutine waits one
			// frame per poll. An exception thrown by throwIfCancelRequested leaves the method
			// here, and neither branch below runs.
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			// The fallback is chosen after the request finishes, so an ErrorHandler assigned while
			// the request is in flight is the one that gets used.
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								// In debug builds the message gets, on new lines, the full URL,
								// the request JSON and the WWW error text. The request JSON by now
								// includes the common parameters merged into args. Release builds
								// pass DefaultErrorMessage alone, and the scene argument is always
								// null.
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					// The method name only labels the log line. The Parse function turns the reply
					// JsonData into the typed object that success receives.
					ParseResponse("GetForceLoginWorld", text, GetForceLoginWorldResponse.Parse, success, error);
							}
		}

        /// <summary>
        /// 強制ログイン可能ユーザ一覧情報
        /// </summary>
        /// <param name="userId">(Optional) ユーザーID</param>
        /// <param name="userName">(Optional) ユーザー名</param>
        /// <param name="success">成功時に実行される処理</param>
		public IEnumerator GetForceLoginUser(int? userId, string userName, Action<GetForceLoginUserResponse> success)
		{
			// Passing null for both filters is allowed; the request then carries only the common
			// parameters.
			return GetForceLoginUser(userId, userName, success, null, null, null);
		}
        /// <summary>
        /// 強制ログイン可能ユーザ一覧情報
        /// </summary>
        /// <param name="userId">(Optional) ユーザーID</param>
        /// <param name="userName">(Optional) ユーザー名</param>
        /// <param name="success">成功時に実行される処理</param>
        /// <param name="error">(Optional) エラー時に実行される処理</param>
        /// <param name="throwIfCancelRequested">(Optional) ユーザのキャンセルを確認する為の処理</param>
        /// <param name="reportProgress">(Optional) APIの処理進捗を確認する為の処理</param>
		public IEnumerator GetForceLoginUser(int? userId, string userName, Action<GetForceLoginUserResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/admin_tools/force_login_user.php";
			var args = new JsonData();
										// Each filter is added only when it is non-null, so a
										// missing filter leaves its key out entirely rather than
										// sending JSON null.
										if (userId != null) args["user_id"] = userId;
										if (userName != null) args["user_name"] = userName;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetForceLoginUser", text, GetForceLoginUserResponse.Parse, success, error);
							}
		}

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
		public IEnumerator ForceLogin(string contractVersion, int userId, string deviceName, string deviceToken, bool isNotStealth, string adminName, string adminPasswd, string adminUnixtimestamp, string adminHash, Action<ForceLoginResponse> success)
		{
			return ForceLogin(contractVersion, userId, deviceName, deviceToken, isNotStealth, adminName, adminPasswd, adminUnixtimestamp, adminHash, success, null, null, null);
		}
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
		public IEnumerator ForceLogin(string contractVersion, int userId, string deviceName, string deviceToken, bool isNotStealth, string adminName, string adminPasswd, string adminUnixtimestamp, string adminHash, Action<ForceLoginResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			// contract_version, user_id, device_name and is_not_stealth are always set.
			// device_token and the four admin values are added only when they are non-null.
			var path = "/admin_tools/force_login.php";
			var args = new JsonData();
			args["contract_version"] = contractVersion;
			args["user_id"] = userId;
			args["device_name"] = deviceName;
			if (deviceToken != null) args["device_token"] = deviceToken;
			args["is_not_stealth"] = isNotStealth;
			if (adminName != null) args["admin_name"] = adminName;
			// admin_passwd and admin_hash are in secretKeys, as is device_token. The request log
			// shows "***" for them, while the body sent carries the values as given.
			if (adminPasswd != null) args["admin_passwd"] = adminPasswd;
			if (adminUnixtimestamp != null) args["admin_unixtimestamp"] = adminUnixtimestamp;
			if (adminHash != null) args["admin_hash"] = adminHash;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("ForceLogin", text, ForceLoginResponse.Parse, success, error);
							}
		}

		public IEnumerator UserLoginGameOAuth(string contractVersion, string loginToken, bool? isMobageSession, string clientVersion, Action<UserLoginGameOAuthResponse> success)
		{
			return UserLoginGameOAuth(contractVersion, loginToken, isMobageSession, clientVersion, success, null, null, null);
		}
		/// <summary>
		/// contract_version is always sent; login_token, is_mobage_session and client_version are
		/// added only when non-null. When present, login_token is masked in the request log.
		/// </summary>
		public IEnumerator UserLoginGameOAuth(string contractVersion, string loginToken, bool? isMobageSession, string clientVersion, Action<UserLoginGameOAuthResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/startup/game_login.php";
			var args = new JsonData();
			args["contract_version"] = contractVersion;
			if (loginToken != null) args["login_token"] = loginToken;
			if (isMobageSession != null) args["is_mobage_session"] = isMobageSession;
			if (clientVersion != null) args["client_version"] = clientVersion;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("UserLoginGameOAuth", text, UserLoginGameOAuthResponse.Parse, success, error);
							}
		}

		public IEnumerator UserLoginGameOAuthDena(string contractVersion, Action<UserLoginGameOAuthDenaResponse> success)
		{
			return UserLoginGameOAuthDena(contractVersion, success, null, null, null);
		}
		/// <summary>
		/// Posts contract_version as its only endpoint argument, so the body is that field plus the
		/// common parameters.
		/// </summary>
		public IEnumerator UserLoginGameOAuthDena(string contractVersion, Action<UserLoginGameOAuthDenaResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/startup/dena_login.php";
			var args = new JsonData();
			args["contract_version"] = contractVersion;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("UserLoginGameOAuthDena", text, UserLoginGameOAuthDenaResponse.Parse, success, error);
							}
		}

		public IEnumerator GetOAuthTokenMobageNative(Action<GetOAuthTokenMobageNativeResponse> success)
		{
			return GetOAuthTokenMobageNative(success, null, null, null);
		}
		/// <summary>
		/// The only endpoint here that uses GET. Its argument dictionary starts empty, so the query
		/// string holds the common parameters alone; for example, one common pair k=v gives BaseUrl
		/// + path + "?k=v".
		/// </summary>
		public IEnumerator GetOAuthTokenMobageNative(Action<GetOAuthTokenMobageNativeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/mobage_native/get_oauth_token.php";
			// A dictionary rather than JsonData, because GetTextFromWww turns each entry into a
			// query-string pair instead of a JSON body.
			var args = new Dictionary<string, object>();
			string text = null;
			string errorText = null;
			foreach (var x in GetTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								// The GET error text has no body to show, so only the URL, without
								// its query, is appended.
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetOAuthTokenMobageNative", text, GetOAuthTokenMobageNativeResponse.Parse, success, error);
							}
		}

		public IEnumerator AuthorizeMobageNative(int mobageUserId, string userIdHash, string verifier, string oauthToken, string loginToken, Action<AuthorizeMobageNativeResponse> success)
		{
			return AuthorizeMobageNative(mobageUserId, userIdHash, verifier, oauthToken, loginToken, success, null, null, null);
		}
		/// <summary>
		/// mobage_user_id, user_id_hash, verifier and oauth_token are required and set
		/// unconditionally. login_token is the one optional field and is left out when null.
		/// </summary>
		public IEnumerator AuthorizeMobageNative(int mobageUserId, string userIdHash, string verifier, string oauthToken, string loginToken, Action<AuthorizeMobageNativeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/mobage_native/authorize.php";
			var args = new JsonData();
			args["mobage_user_id"] = mobageUserId;
			args["user_id_hash"] = userIdHash;
			args["verifier"] = verifier;
			args["oauth_token"] = oauthToken;
			if (loginToken != null) args["login_token"] = loginToken;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("AuthorizeMobageNative", text, AuthorizeMobageNativeResponse.Parse, success, error);
							}
		}

		public IEnumerator CreateTransactionMobageNative(int mobageUserId, string userIdHash, int worldId, string itemId, Action<CreateTransactionMobageNativeResponse> success)
		{
			return CreateTransactionMobageNative(mobageUserId, userIdHash, worldId, itemId, success, null, null, null);
		}
		/// <summary>
		/// All four arguments are required and always sent. item_id goes out as a JSON string,
		/// while mobage_user_id and world_id are JSON numbers.
		/// </summary>
		public IEnumerator CreateTransactionMobageNative(int mobageUserId, string userIdHash, int worldId, string itemId, Action<CreateTransactionMobageNativeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/mobage_native/create_transaction.php";
			var args = new JsonData();
			args["mobage_user_id"] = mobageUserId;
			args["user_id_hash"] = userIdHash;
			args["world_id"] = worldId;
			args["item_id"] = itemId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("CreateTransactionMobageNative", text, CreateTransactionMobageNativeResponse.Parse, success, error);
							}
		}

		public IEnumerator ChargeCpMobageNative(int mobageUserId, int worldId, string transactionId, Action<ChargeCpMobageNativeResponse> success)
		{
			return ChargeCpMobageNative(mobageUserId, worldId, transactionId, success, null, null, null);
		}
		/// <summary>
		/// All three fields are always present. transaction_id is a JSON string, and the two ids
		/// are JSON numbers.
		/// </summary>
		public IEnumerator ChargeCpMobageNative(int mobageUserId, int worldId, string transactionId, Action<ChargeCpMobageNativeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/mobage_native/charge_cp_mobage.php";
			var args = new JsonData();
			args["mobage_user_id"] = mobageUserId;
			args["world_id"] = worldId;
			args["transaction_id"] = transactionId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("ChargeCpMobageNative", text, ChargeCpMobageNativeResponse.Parse, success, error);
							}
		}

		public IEnumerator SendInviteMobageNative(int mobageUserId, string userIdHash, string inviteUserIds, Action<SendInviteMobageNativeResponse> success)
		{
			return SendInviteMobageNative(mobageUserId, userIdHash, inviteUserIds, success, null, null, null);
		}
		/// <summary>
		/// invite_user_ids is sent as one JSON string, not an array, so any list format inside it
		/// is whatever the caller built.
		/// </summary>
		public IEnumerator SendInviteMobageNative(int mobageUserId, string userIdHash, string inviteUserIds, Action<SendInviteMobageNativeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/mobage_native/send_invite_jp.php";
			var args = new JsonData();
			args["mobage_user_id"] = mobageUserId;
			args["user_id_hash"] = userIdHash;
			args["invite_user_ids"] = inviteUserIds;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("SendInviteMobageNative", text, SendInviteMobageNativeResponse.Parse, success, error);
							}
		}

		public IEnumerator GetBeforeExaminationMobageNative(Action<GetBeforeExaminationMobageNativeResponse> success)
		{
			return GetBeforeExaminationMobageNative(success, null, null, null);
		}
		/// <summary>
		/// Posts no endpoint arguments; the body carries only the common parameters.
		/// </summary>
		public IEnumerator GetBeforeExaminationMobageNative(Action<GetBeforeExaminationMobageNativeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/mobage_native/before_examination.php";
			var args = new JsonData();
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetBeforeExaminationMobageNative", text, GetBeforeExaminationMobageNativeResponse.Parse, success, error);
							}
		}

		public IEnumerator UpdateLoginInfoMobageNative(int mobageUserId, string userIdHash, string loginToken, int worldId, Action<UpdateLoginInfoMobageNativeResponse> success)
		{
			return UpdateLoginInfoMobageNative(mobageUserId, userIdHash, loginToken, worldId, success, null, null, null);
		}
		/// <summary>
		/// Unlike in the login calls, login_token is required here and always set, so the request
		/// log always shows it as "***".
		/// </summary>
		public IEnumerator UpdateLoginInfoMobageNative(int mobageUserId, string userIdHash, string loginToken, int worldId, Action<UpdateLoginInfoMobageNativeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/mobage_native/update_login_info.php";
			var args = new JsonData();
			args["mobage_user_id"] = mobageUserId;
			args["user_id_hash"] = userIdHash;
			args["login_token"] = loginToken;
			args["world_id"] = worldId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("UpdateLoginInfoMobageNative", text, UpdateLoginInfoMobageNativeResponse.Parse, success, error);
							}
		}

		public IEnumerator GetNoticeUpdateDate(Action<GetNoticeUpdateDateResponse> success)
		{
			return GetNoticeUpdateDate(success, null, null, null);
		}
		/// <summary>
		/// A POST with no endpoint arguments. The typed reply is built by
		/// GetNoticeUpdateDateResponse.Parse.
		/// </summary>
		public IEnumerator GetNoticeUpdateDate(Action<GetNoticeUpdateDateResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/startup/announce.php";
			var args = new JsonData();
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetNoticeUpdateDate", text, GetNoticeUpdateDateResponse.Parse, success, error);
							}
		}

		public IEnumerator GetRecommendedAlliance(Action<GetRecommendedAllianceResponse> success)
		{
			return GetRecommendedAlliance(success, null, null, null);
		}
		/// <summary>
		/// Takes no arguments. Like every endpoint here, it still sends any common parameters in
		/// its POST body.
		/// </summary>
		public IEnumerator GetRecommendedAlliance(Action<GetRecommendedAllianceResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/alliance/recommendation.php";
			var args = new JsonData();
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetRecommendedAlliance", text, GetRecommendedAllianceResponse.Parse, success, error);
							}
		}

		public IEnumerator RequestJoinAlliance(int allianceId, Action<RequestJoinAllianceResponse> success)
		{
			return RequestJoinAlliance(allianceId, success, null, null, null);
		}
		/// <summary>
		/// alliance_id is the only argument and is always sent, with no range check on the client
		/// side.
		/// </summary>
		public IEnumerator RequestJoinAlliance(int allianceId, Action<RequestJoinAllianceResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/alliance/join.php";
			var args = new JsonData();
			args["alliance_id"] = allianceId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("RequestJoinAlliance", text, RequestJoinAllianceResponse.Parse, success, error);
							}
		}

		public IEnumerator GetGameWorld(string loginToken, string clientVersion, Action<GetGameWorldResponse> success)
		{
			return GetGameWorld(loginToken, clientVersion, success, null, null, null);
		}
		/// <summary>
		/// login_token is required and always set; client_version is added only when non-null.
		/// </summary>
		public IEnumerator GetGameWorld(string loginToken, string clientVersion, Action<GetGameWorldResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/startup/game_world.php";
			var args = new JsonData();
			args["login_token"] = loginToken;
			if (clientVersion != null) args["client_version"] = clientVersion;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetGameWorld", text, GetGameWorldResponse.Parse, success, error);
							}
		}

		public IEnumerator UserLoginWorld(string loginToken, int worldId, string deviceName, string deviceToken, bool? canOffer, Action<UserLoginWorldResponse> success)
		{
			return UserLoginWorld(loginToken, worldId, deviceName, deviceToken, canOffer, success, null, null, null);
		}
		/// <summary>
		/// login_token, world_id and device_name are always sent; device_token and can_offer are
		/// added only when non-null. Both tokens, when present, are masked in the request log.
		/// </summary>
		public IEnumerator UserLoginWorld(string loginToken, int worldId, string deviceName, string deviceToken, bool? canOffer, Action<UserLoginWorldResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/startup/world_login.php";
			var args = new JsonData();
			args["login_token"] = loginToken;
			args["world_id"] = worldId;
			args["device_name"] = deviceName;
			if (deviceToken != null) args["device_token"] = deviceToken;
			if (canOffer != null) args["can_offer"] = canOffer;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("UserLoginWorld", text, UserLoginWorldResponse.Parse, success, error);
							}
		}

		public IEnumerator GetInitialCard(Action<GetInitialCardResponse> success)
		{
			return GetInitialCard(success, null, null, null);
		}
		/// <summary>
		/// Posts no endpoint arguments. The reply is parsed into GetInitialCardResponse.
		/// </summary>
		public IEnumerator GetInitialCard(Action<GetInitialCardResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/startup/initial_card.php";
			var args = new JsonData();
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetInitialCard", text, GetInitialCardResponse.Parse, success, error);
							}
		}

		public IEnumerator GetDirectionInfo(Action<GetDirectionInfoResponse> success)
		{
			return GetDirectionInfo(success, null, null, null);
		}
		/// <summary>
		/// Posts no endpoint arguments. The reply is parsed into GetDirectionInfoResponse.
		/// </summary>
		public IEnumerator GetDirectionInfo(Action<GetDirectionInfoResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/startup/direction_info.php";
			var args = new JsonData();
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetDirectionInfo", text, GetDirectionInfoResponse.Parse, success, error);
							}
		}

		public IEnumerator UserRegist(string invitationCode, string loginToken, string userName, int cardNumber, int worldId, int directionId, string deviceName, string deviceToken, Action<UserRegistResponse> success)
		{
			return UserRegist(invitationCode, loginToken, userName, cardNumber, worldId, directionId, deviceName, deviceToken, success, null, null, null);
		}
		/// <summary>
		/// invitation_code and device_token are the optional fields. The other six are always sent,
		/// with card_number, world_id and direction_id as JSON numbers.
		/// </summary>
		public IEnumerator UserRegist(string invitationCode, string loginToken, string userName, int cardNumber, int worldId, int directionId, string deviceName, string deviceToken, Action<UserRegistResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/startup/regist.php";
			var args = new JsonData();
			if (invitationCode != null) args["invitation_code"] = invitationCode;
			args["login_token"] = loginToken;
			args["user_name"] = userName;
			args["card_number"] = cardNumber;
			args["world_id"] = worldId;
			args["direction_id"] = directionId;
			args["device_name"] = deviceName;
			if (deviceToken != null) args["device_token"] = deviceToken;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("UserRegist", text, UserRegistResponse.Parse, success, error);
							}
		}

		public IEnumerator GetTakingOverWorld(string loginToken, int worldId, Action<GetTakingOverWorldResponse> success)
		{
			return GetTakingOverWorld(loginToken, worldId, success, null, null, null);
		}
		/// <summary>
		/// login_token and world_id are both required and always sent.
		/// </summary>
		public IEnumerator GetTakingOverWorld(string loginToken, int worldId, Action<GetTakingOverWorldResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/startup/taking_over_world.php";
			var args = new JsonData();
			args["login_token"] = loginToken;
			args["world_id"] = worldId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetTakingOverWorld", text, GetTakingOverWorldResponse.Parse, success, error);
							}
		}

		public IEnumerator GetSubWorldCardCharacter(string loginToken, int subWorldId, Action<GetSubWorldCardCharacterResponse> success)
		{
			return GetSubWorldCardCharacter(loginToken, subWorldId, success, null, null, null);
		}
		/// <summary>
		/// login_token and sub_world_id are both required and always sent.
		/// </summary>
		public IEnumerator GetSubWorldCardCharacter(string loginToken, int subWorldId, Action<GetSubWorldCardCharacterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/startup/sub_world_card_character.php";
			var args = new JsonData();
			args["login_token"] = loginToken;
			args["sub_world_id"] = subWorldId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetSubWorldCardCharacter", text, GetSubWorldCardCharacterResponse.Parse, success, error);
							}
		}

		public IEnumerator TakeOverUserRegist(string loginToken, string userName, int worldId, int selectWorldId, int directionId, string deviceName, string deviceToken, List<string> subWorldCards, Action<TakeOverUserRegistResponse> success)
		{
			return TakeOverUserRegist(loginToken, userName, worldId, selectWorldId, directionId, deviceName, deviceToken, subWorldCards, success, null, null, null);
		}
		/// <summary>
		/// Seven scalar fields are sent, with device_token the only optional one among them. The
		/// card list is added only when it is not null.
		/// </summary>
		public IEnumerator TakeOverUserRegist(string loginToken, string userName, int worldId, int selectWorldId, int directionId, string deviceName, string deviceToken, List<string> subWorldCards, Action<TakeOverUserRegistResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/startup/take_over_regist.php";
			var args = new JsonData();
			args["login_token"] = loginToken;
			args["user_name"] = userName;
			args["world_id"] = worldId;
			args["select_world_id"] = selectWorldId;
			args["direction_id"] = directionId;
			args["device_name"] = deviceName;
			if (deviceToken != null) args["device_token"] = deviceToken;
			// The list becomes a JSON array of strings. With a null converter, ToJsonData writes the
			// strings as plain values.
			if (subWorldCards != null) args["sub_world_cards"] = subWorldCards.ToJsonData(null);
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("TakeOverUserRegist", text, TakeOverUserRegistResponse.Parse, success, error);
							}
		}

		public IEnumerator DispatchUnit(int unitId, int moveType, int targetX, int targetY, Action<DispatchUnitResponse> success)
		{
			return DispatchUnit(unitId, moveType, targetX, targetY, success, null, null, null);
		}
		/// <summary>
		/// All four integers are required and passed through as the caller gives them. No range
		/// check is made on moveType or the target coordinates on this side.
		/// </summary>
		public IEnumerator DispatchUnit(int unitId, int moveType, int targetX, int targetY, Action<DispatchUnitResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/battle/dispatch_unit.php";
			var args = new JsonData();
			args["unit_id"] = unitId;
			args["move_type"] = moveType;
			args["target_x"] = targetX;
			args["target_y"] = targetY;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("DispatchUnit", text, DispatchUnitResponse.Parse, success, error);
							}
		}

		public IEnumerator GetUnitTroopStatus(int villageId, int targetX, int targetY, Action<GetUnitTroopStatusResponse> success)
		{
			return GetUnitTroopStatus(villageId, targetX, targetY, success, null, null, null);
		}
		/// <summary>
		/// village_id and the two target coordinates are always sent as JSON numbers.
		/// </summary>
		public IEnumerator GetUnitTroopStatus(int villageId, int targetX, int targetY, Action<GetUnitTroopStatusResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/battle/unit_troop_status.php";
			var args = new JsonData();
			args["village_id"] = villageId;
			args["target_x"] = targetX;
			args["target_y"] = targetY;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetUnitTroopStatus", text, GetUnitTroopStatusResponse.Parse, success, error);
							}
		}

		public IEnumerator CancelQueueBattle(int queueId, Action<CancelQueueBattleResponse> success)
		{
			return CancelQueueBattle(queueId, success, null, null, null);
		}
		/// <summary>
		/// Cancels by queue_id, the only argument.
		/// </summary>
		public IEnumerator CancelQueueBattle(int queueId, Action<CancelQueueBattleResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/battle/cancel.php";
			var args = new JsonData();
			args["queue_id"] = queueId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("CancelQueueBattle", text, CancelQueueBattleResponse.Parse, success, error);
							}
		}

		public IEnumerator TrainTroop(int cardId, int trainCount, Action<TrainTroopResponse> success)
		{
			return TrainTroop(cardId, trainCount, success, null, null, null);
		}
		/// <summary>
		/// train_count is sent as given, so zero or negative counts are not rejected before the
		/// request leaves.
		/// </summary>
		public IEnumerator TrainTroop(int cardId, int trainCount, Action<TrainTroopResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/card/train_troop.php";
			var args = new JsonData();
			args["card_id"] = cardId;
			args["train_count"] = trainCount;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("TrainTroop", text, TrainTroopResponse.Parse, success, error);
							}
		}

		public IEnumerator CancelTrainTroop(int queueId, Action<CancelTrainTroopResponse> success)
		{
			return CancelTrainTroop(queueId, success, null, null, null);
		}
		/// <summary>
		/// queue_id is the only argument. The path sits under /card/, unlike the battle-queue
		/// cancel under /battle/.
		/// </summary>
		public IEnumerator CancelTrainTroop(int queueId, Action<CancelTrainTroopResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/card/cancel_train_troop.php";
			var args = new JsonData();
			args["queue_id"] = queueId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("CancelTrainTroop", text, CancelTrainTroopResponse.Parse, success, error);
							}
		}

		public IEnumerator GetCardCharacter(List<int?> cardId, int? deckType, Action<GetCardCharacterResponse> success)
		{
			return GetCardCharacter(cardId, deckType, success, null, null, null);
		}
		/// <summary>
		/// Both filters are optional. When present, card_id is a JSON array converted from
		/// List&lt;int?&gt; and deck_type is a number, and leaving both null sends only the common
		/// parameters.
		/// </summary>
		public IEnumerator GetCardCharacter(List<int?> cardId, int? deckType, Action<GetCardCharacterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/card/card_character.php";
			var args = new JsonData();
			if (cardId != null) args["card_id"] = cardId.ToJsonData(null);
			if (deckType != null) args["deck_type"] = deckType;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetCardCharacter", text, GetCardCharacterResponse.Parse, success, error);
							}
		}

		public IEnumerator SellCardCharacter(List<int> cardId, Action<SellCardCharacterResponse> success)
		{
			return SellCardCharacter(cardId, success, null, null, null);
		}
		/// <summary>
		/// Unlike in GetCardCharacter, card_id here is required: the list is converted with no null
		/// check, and that conversion runs on the first MoveNext rather than when the method is
		/// called.
		/// </summary>
		public IEnumerator SellCardCharacter(List<int> cardId, Action<SellCardCharacterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/card/remove.php";
			var args = new JsonData();
			args["card_id"] = cardId.ToJsonData(null);
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("SellCardCharacter", text, SellCardCharacterResponse.Parse, success, error);
							}
		}

		public IEnumerator ProtectCardCharacter(List<int> cardId, bool protectFlg, Action<ProtectCardCharacterResponse> success)
		{
			return ProtectCardCharacter(cardId, protectFlg, success, null, null, null);
		}
		/// <summary>
		/// The required card_id array is sent together with protect_flg, which is always present as
		/// a JSON boolean.
		/// </summary>
		public IEnumerator ProtectCardCharacter(List<int> cardId, bool protectFlg, Action<ProtectCardCharacterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/card/protect.php";
			var args = new JsonData();
			args["card_id"] = cardId.ToJsonData(null);
			args["protect_flg"] = protectFlg;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("ProtectCardCharacter", text, ProtectCardCharacterResponse.Parse, success, error);
							}
		}

		public IEnumerator ReserveSkillStock(int cardId, int skillId, Action<ReserveSkillStockResponse> success)
		{
			return ReserveSkillStock(cardId, skillId, success, null, null, null);
		}
		/// <summary>
		/// card_id and skill_id are both required JSON numbers.
		/// </summary>
		public IEnumerator ReserveSkillStock(int cardId, int skillId, Action<ReserveSkillStockResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/union/reserve_stock_skill.php";
			var args = new JsonData();
			args["card_id"] = cardId;
			args["skill_id"] = skillId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("ReserveSkillStock", text, ReserveSkillStockResponse.Parse, success, error);
							}
		}

		public IEnumerator UnionAddSkillStock(int cardId, int stockId, Action<UnionAddSkillStockResponse> success)
		{
			return UnionAddSkillStock(cardId, stockId, success, null, null, null);
		}
		/// <summary>
		/// card_id and stock_id are both required JSON numbers.
		/// </summary>
		public IEnumerator UnionAddSkillStock(int cardId, int stockId, Action<UnionAddSkillStockResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/union/add_stock_skill.php";
			var args = new JsonData();
			args["card_id"] = cardId;
			args["stock_id"] = stockId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("UnionAddSkillStock", text, UnionAddSkillStockResponse.Parse, success, error);
							}
		}

		public IEnumerator GetSkillStock(Action<GetSkillStockResponse> success)
		{
			return GetSkillStock(success, null, null, null);
		}
		/// <summary>
		/// Posts no endpoint arguments. The reply is parsed into GetSkillStockResponse.
		/// </summary>
		public IEnumerator GetSkillStock(Action<GetSkillStockResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/union/get_stock_skill.php";
			var args = new JsonData();
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetSkillStock", text, GetSkillStockResponse.Parse, success, error);
							}
		}

		public IEnumerator CheckSkillStock(int cardId, int skillId, Action<CheckSkillStockResponse> success)
		{
			return CheckSkillStock(cardId, skillId, success, null, null, null);
		}
		/// <summary>
		/// Sends the same keys as ReserveSkillStock, card_id and skill_id, but to a different path.
		/// </summary>
		public IEnumerator CheckSkillStock(int cardId, int skillId, Action<CheckSkillStockResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/union/check_skillstock.php";
			var args = new JsonData();
			args["card_id"] = cardId;
			args["skill_id"] = skillId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("CheckSkillStock", text, CheckSkillStockResponse.Parse, success, error);
							}
		}

		public IEnumerator DeleteSkill(int skillId, int cardId, bool chargeFlg, Action<DeleteSkillResponse> success)
		{
			return DeleteSkill(skillId, cardId, chargeFlg, success, null, null, null);
		}
		/// <summary>
		/// charge_flg is always sent, whether true or false, next to skill_id and card_id.
		/// </summary>
		public IEnumerator DeleteSkill(int skillId, int cardId, bool chargeFlg, Action<DeleteSkillResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/card/delete_skill.php";
			var args = new JsonData();
			args["skill_id"] = skillId;
			args["card_id"] = cardId;
			args["charge_flg"] = chargeFlg;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("DeleteSkill", text, DeleteSkillResponse.Parse, success, error);
							}
		}

		public IEnumerator BuildFacility(int villageId, int panelId, int? facilityId, bool useCp, Action<BuildFacilityResponse> success)
		{
			return BuildFacility(villageId, panelId, facilityId, useCp, success, null, null, null);
		}
		/// <summary>
		/// facility_id is left out when null; use_cp is always sent as a boolean.
		/// </summary>
		public IEnumerator BuildFacility(int villageId, int panelId, int? facilityId, bool useCp, Action<BuildFacilityResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/facility/build.php";
			var args = new JsonData();
			args["village_id"] = villageId;
			args["panel_id"] = panelId;
			if (facilityId != null) args["facility_id"] = facilityId;
			args["use_cp"] = useCp;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("BuildFacility", text, BuildFacilityResponse.Parse, success, error);
							}
		}

		public IEnumerator RemoveFacility(int villageId, int panelId, Action<RemoveFacilityResponse> success)
		{
			return RemoveFacility(villageId, panelId, success, null, null, null);
		}
		/// <summary>
		/// village_id and panel_id are both required.
		/// </summary>
		public IEnumerator RemoveFacility(int villageId, int panelId, Action<RemoveFacilityResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/facility/remove.php";
			var args = new JsonData();
			args["village_id"] = villageId;
			args["panel_id"] = panelId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("RemoveFacility", text, RemoveFacilityResponse.Parse, success, error);
							}
		}

		public IEnumerator CancelQueueFacility(int queueId, Action<CancelQueueFacilityResponse> success)
		{
			return CancelQueueFacility(queueId, success, null, null, null);
		}
		/// <summary>
		/// queue_id is the only argument and is sent to the facility cancel path.
		/// </summary>
		public IEnumerator CancelQueueFacility(int queueId, Action<CancelQueueFacilityResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/facility/cancel.php";
			var args = new JsonData();
			args["queue_id"] = queueId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("CancelQueueFacility", text, CancelQueueFacilityResponse.Parse, success, error);
							}
		}

		public IEnumerator ReturnTroopsNow(int queueId, Action<ReturnTroopsNowResponse> success)
		{
			return ReturnTroopsNow(queueId, success, null, null, null);
		}
		/// <summary>
		/// queue_id is the only argument, posted to the battle path.
		/// </summary>
		public IEnumerator ReturnTroopsNow(int queueId, Action<ReturnTroopsNowResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/battle/immediate_return.php";
			var args = new JsonData();
			args["queue_id"] = queueId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("ReturnTroopsNow", text, ReturnTroopsNowResponse.Parse, success, error);
							}
		}

		public IEnumerator FinishConstructionNow(int villageId, Action<FinishConstructionNowResponse> success)
		{
			return FinishConstructionNow(villageId, success, null, null, null);
		}
		/// <summary>
		/// village_id is the only argument, posted to /facility/charge.php.
		/// </summary>
		public IEnumerator FinishConstructionNow(int villageId, Action<FinishConstructionNowResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/facility/charge.php";
			var args = new JsonData();
			args["village_id"] = villageId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("FinishConstructionNow", text, FinishConstructionNowResponse.Parse, success, error);
							}
		}

		public IEnumerator CheckNewInfo(Action<CheckNewInfoResponse> success)
		{
			return CheckNewInfo(success, null, null, null);
		}
		/// <summary>
		/// Posts no endpoint arguments. The reply is parsed into CheckNewInfoResponse.
		/// </summary>
		public IEnumerator CheckNewInfo(Action<CheckNewInfoResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/info/check_new.php";
			var args = new JsonData();
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("CheckNewInfo", text, CheckNewInfoResponse.Parse, success, error);
							}
		}

		public IEnumerator CheckOneLineMessage(int? messageIdC, Action<CheckOneLineMessageResponse> success)
		{
			return CheckOneLineMessage(messageIdC, success, null, null, null);
		}
		/// <summary>
		/// message_id_c is optional; when it is null, only the common parameters are sent.
		/// </summary>
		public IEnumerator CheckOneLineMessage(int? messageIdC, Action<CheckOneLineMessageResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/info/check_oneline.php";
			var args = new JsonData();
			if (messageIdC != null) args["message_id_c"] = messageIdC;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("CheckOneLineMessage", text, CheckOneLineMessageResponse.Parse, success, error);
							}
		}

		public IEnumerator GetOneLineMessages(int? latestMessageId, int messageCount, Action<GetOneLineMessagesResponse> success)
		{
			return GetOneLineMessages(latestMessageId, messageCount, success, null, null, null);
		}
		/// <summary>
		/// latest_message_id is optional, while message_count is always sent and is not
		/// range-checked here.
		/// </summary>
		public IEnumerator GetOneLineMessages(int? latestMessageId, int messageCount, Action<GetOneLineMessagesResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/alliance/get_messages.php";
			var args = new JsonData();
			if (latestMessageId != null) args["latest_message_id"] = latestMessageId;
			args["message_count"] = messageCount;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetOneLineMessages", text, GetOneLineMessagesResponse.Parse, success, error);
							}
		}

		public IEnumerator GetUserPrefs(Action<GetUserPrefsResponse> success)
		{
			return GetUserPrefs(success, null, null, null);
		}
		/// <summary>
		/// Posts no endpoint arguments and returns the parsed preferences reply.
		/// </summary>
		public IEnumerator GetUserPrefs(Action<GetUserPrefsResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/client/get_user_prefs.php";
			var args = new JsonData();
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetUserPrefs", text, GetUserPrefsResponse.Parse, success, error);
							}
		}

		public IEnumerator SetUserPrefs(string data, bool? partialUpdate, Action<SetUserPrefsResponse> success)
		{
			return SetUserPrefs(data, partialUpdate, success, null, null, null);
		}
		/// <summary>
		/// data is sent as a JSON string value, so a JSON document passed here arrives escaped
		/// inside a string rather than as a nested object. partial_update is added only when
		/// non-null.
		/// </summary>
		public IEnumerator SetUserPrefs(string data, bool? partialUpdate, Action<SetUserPrefsResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/client/set_user_prefs.php";
			var args = new JsonData();
			args["data"] = data;
			if (partialUpdate != null) args["partial_update"] = partialUpdate;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("SetUserPrefs", text, SetUserPrefsResponse.Parse, success, error);
							}
		}

		public IEnumerator GetMap(int mapX, int mapY, int? sideLength, Action<GetMapResponse> success)
		{
			return GetMap(mapX, mapY, sideLength, success, null, null, null);
		}
		/// <summary>
		/// map_x and map_y are always sent; side_length is added only when non-null.
		/// </summary>
		public IEnumerator GetMap(int mapX, int mapY, int? sideLength, Action<GetMapResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/map/map.php";
			var args = new JsonData();
			args["map_x"] = mapX;
			args["map_y"] = mapY;
			if (sideLength != null) args["side_length"] = sideLength;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetMap", text, GetMapResponse.Parse, success, error);
							}
		}

		public IEnumerator GetMapOutline(int ix, int iy, Action<GetMapOutlineResponse> success)
		{
			return GetMapOutline(ix, iy, success, null, null, null);
		}
		/// <summary>
		/// ix and iy are both required and sent under those short key names.
		/// </summary>
		public IEnumerator GetMapOutline(int ix, int iy, Action<GetMapOutlineResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/map/tile_outline.php";
			var args = new JsonData();
			args["ix"] = ix;
			args["iy"] = iy;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetMapOutline", text, GetMapOutlineResponse.Parse, success, error);
							}
		}

		public IEnumerator SetBookmarkMap(int mapX, int mapY, string bookmarkMapName, int? bookmarkMapId, Action<SetBookmarkMapResponse> success)
		{
			return SetBookmarkMap(mapX, mapY, bookmarkMapName, bookmarkMapId, success, null, null, null);
		}
		/// <summary>
		/// map_x and map_y are required; bookmark_map_name and bookmark_map_id are each added only
		/// when non-null.
		/// </summary>
		public IEnumerator SetBookmarkMap(int mapX, int mapY, string bookmarkMapName, int? bookmarkMapId, Action<SetBookmarkMapResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/map/set_bookmark.php";
			var args = new JsonData();
			args["map_x"] = mapX;
			args["map_y"] = mapY;
			if (bookmarkMapName != null) args["bookmark_map_name"] = bookmarkMapName;
			if (bookmarkMapId != null) args["bookmark_map_id"] = bookmarkMapId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("SetBookmarkMap", text, SetBookmarkMapResponse.Parse, success, error);
							}
		}

		public IEnumerator GetBookmarkMap(int? bookmarkMapId, Action<GetBookmarkMapResponse> success)
		{
			return GetBookmarkMap(bookmarkMapId, success, null, null, null);
		}
		/// <summary>
		/// bookmark_map_id is optional; when it is null, the request has no endpoint arguments.
		/// </summary>
		public IEnumerator GetBookmarkMap(int? bookmarkMapId, Action<GetBookmarkMapResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/map/get_bookmark.php";
			var args = new JsonData();
			if (bookmarkMapId != null) args["bookmark_map_id"] = bookmarkMapId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetBookmarkMap", text, GetBookmarkMapResponse.Parse, success, error);
							}
		}

		public IEnumerator DeleteBookmarkMap(int bookmarkMapId, Action<DeleteBookmarkMapResponse> success)
		{
			return DeleteBookmarkMap(bookmarkMapId, success, null, null, null);
		}
		/// <summary>
		/// Unlike in GetBookmarkMap, bookmark_map_id is required here and always sent.
		/// </summary>
		public IEnumerator DeleteBookmarkMap(int bookmarkMapId, Action<DeleteBookmarkMapResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/map/delete_bookmark.php";
			var args = new JsonData();
			args["bookmark_map_id"] = bookmarkMapId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("DeleteBookmarkMap", text, DeleteBookmarkMapResponse.Parse, success, error);
							}
		}

		public IEnumerator GetDelayQueue(List<int?> cityQueueId, List<int?> battleQueueId, Action<GetDelayQueueResponse> success)
		{
			return GetDelayQueue(cityQueueId, battleQueueId, success, null, null, null);
		}
		/// <summary>
		/// Each queue-id list is optional on its own, and a non-null list becomes a JSON array
		/// under its own key.
		/// </summary>
		public IEnumerator GetDelayQueue(List<int?> cityQueueId, List<int?> battleQueueId, Action<GetDelayQueueResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/queue/delay_queue.php";
			var args = new JsonData();
			if (cityQueueId != null) args["city_queue_id"] = cityQueueId.ToJsonData(null);
			if (battleQueueId != null) args["battle_queue_id"] = battleQueueId.ToJsonData(null);
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetDelayQueue", text, GetDelayQueueResponse.Parse, success, error);
							}
		}

		public IEnumerator UnionLevelUp(int baseCardId, List<int> materialCardId, bool chargeFlg, Action<UnionLevelUpResponse> success)
		{
			return UnionLevelUp(baseCardId, materialCardId, chargeFlg, success, null, null, null);
		}
		/// <summary>
		/// base_card_id, the material_card_id array and charge_flg are all required; the list is
		/// converted with no null check.
		/// </summary>
		public IEnumerator UnionLevelUp(int baseCardId, List<int> materialCardId, bool chargeFlg, Action<UnionLevelUpResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/union/levelup.php";
			var args = new JsonData();
			args["base_card_id"] = baseCardId;
			args["material_card_id"] = materialCardId.ToJsonData(null);
			args["charge_flg"] = chargeFlg;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("UnionLevelUp", text, UnionLevelUpResponse.Parse, success, error);
							}
		}

		public IEnumerator UnionAddSkill(int skillId, int baseCardId, int materialCardId, bool chargeFlg, Action<UnionAddSkillResponse> success)
		{
			return UnionAddSkill(skillId, baseCardId, materialCardId, chargeFlg, success, null, null, null);
		}
		/// <summary>
		/// material_card_id is a single number here, not the array that UnionLevelUp sends under
		/// the same key.
		/// </summary>
		public IEnumerator UnionAddSkill(int skillId, int baseCardId, int materialCardId, bool chargeFlg, Action<UnionAddSkillResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/union/add_skill.php";
			var args = new JsonData();
			args["skill_id"] = skillId;
			args["base_card_id"] = baseCardId;
			args["material_card_id"] = materialCardId;
			args["charge_flg"] = chargeFlg;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("UnionAddSkill", text, UnionAddSkillResponse.Parse, success, error);
							}
		}

		public IEnumerator GetOddsAddSkill(int baseCardId, int materialCardId, Action<GetOddsAddSkillResponse> success)
		{
			return GetOddsAddSkill(baseCardId, materialCardId, success, null, null, null);
		}
		/// <summary>
		/// Sends the same base and material keys as UnionAddSkill, without skill_id or charge_flg.
		/// </summary>
		public IEnumerator GetOddsAddSkill(int baseCardId, int materialCardId, Action<GetOddsAddSkillResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/union/odds_add_skill.php";
			var args = new JsonData();
			args["base_card_id"] = baseCardId;
			args["material_card_id"] = materialCardId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetOddsAddSkill", text, GetOddsAddSkillResponse.Parse, success, error);
							}
		}

		public IEnumerator SetUnitCardCharacter(int villageId, int unitId, List<int?> cardId, Action<SetUnitCardCharacterResponse> success)
		{
			return SetUnitCardCharacter(villageId, unitId, cardId, success, null, null, null);
		}
		/// <summary>
		/// village_id and unit_id are required. card_id is an optional array of nullable ints,
		/// added only when the list is not null.
		/// </summary>
		public IEnumerator SetUnitCardCharacter(int villageId, int unitId, List<int?> cardId, Action<SetUnitCardCharacterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/unit/set.php";
			var args = new JsonData();
			args["village_id"] = villageId;
			args["unit_id"] = unitId;
			if (cardId != null) args["card_id"] = cardId.ToJsonData(null);
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("SetUnitCardCharacter", text, SetUnitCardCharacterResponse.Parse, success, error);
							}
		}

		public IEnumerator TerritoryToVillage(int villageId, Action<TerritoryToVillageResponse> success)
		{
			return TerritoryToVillage(villageId, success, null, null, null);
		}
		/// <summary>
		/// village_id is the only argument.
		/// </summary>
		public IEnumerator TerritoryToVillage(int villageId, Action<TerritoryToVillageResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/village/territory_to_village.php";
			var args = new JsonData();
			args["village_id"] = villageId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("TerritoryToVillage", text, TerritoryToVillageResponse.Parse, success, error);
							}
		}

		public IEnumerator LevelUpTerritory(int villageId, Action<LevelUpTerritoryResponse> success)
		{
			return LevelUpTerritory(villageId, success, null, null, null);
		}
		/// <summary>
		/// village_id is the only argument, posted to the territory level-up path.
		/// </summary>
		public IEnumerator LevelUpTerritory(int villageId, Action<LevelUpTerritoryResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/village/levelup_territory.php";
			var args = new JsonData();
			args["village_id"] = villageId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("LevelUpTerritory", text, LevelUpTerritoryResponse.Parse, success, error);
							}
		}

		public IEnumerator RemoveTerritory(int villageId, Action<RemoveTerritoryResponse> success)
		{
			return RemoveTerritory(villageId, success, null, null, null);
		}
		/// <summary>
		/// village_id is the only argument.
		/// </summary>
		public IEnumerator RemoveTerritory(int villageId, Action<RemoveTerritoryResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/village/remove_territory.php";
			var args = new JsonData();
			args["village_id"] = villageId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("RemoveTerritory", text, RemoveTerritoryResponse.Parse, success, error);
							}
		}

		public IEnumerator VillageToTerritory(int villageId, Action<VillageToTerritoryResponse> success)
		{
			return VillageToTerritory(villageId, success, null, null, null);
		}
		/// <summary>
		/// village_id is the only argument. It is the reverse path of TerritoryToVillage.
		/// </summary>
		public IEnumerator VillageToTerritory(int villageId, Action<VillageToTerritoryResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/village/village_to_territory.php";
			var args = new JsonData();
			args["village_id"] = villageId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("VillageToTerritory", text, VillageToTerritoryResponse.Parse, success, error);
							}
		}

		public IEnumerator CancelQueueTerritory(int villageId, Action<CancelQueueTerritoryResponse> success)
		{
			return CancelQueueTerritory(villageId, success, null, null, null);
		}
		/// <summary>
		/// This cancel is keyed by village_id rather than by a queue id.
		/// </summary>
		public IEnumerator CancelQueueTerritory(int villageId, Action<CancelQueueTerritoryResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/village/cancel_territory.php";
			var args = new JsonData();
			args["village_id"] = villageId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("CancelQueueTerritory", text, CancelQueueTerritoryResponse.Parse, success, error);
							}
		}

		public IEnumerator GetDungeon(Action<GetDungeonResponse> success)
		{
			return GetDungeon(success, null, null, null);
		}
		/// <summary>
		/// Posts no endpoint arguments. The reply is parsed into GetDungeonResponse.
		/// </summary>
		public IEnumerator GetDungeon(Action<GetDungeonResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/dungeon/get_dungeon.php";
			var args = new JsonData();
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetDungeon", text, GetDungeonResponse.Parse, success, error);
							}
		}

		public IEnumerator SeeDungeonReport(int dungeonReportId, Action<SeeDungeonReportResponse> success)
		{
			return SeeDungeonReport(dungeonReportId, success, null, null, null);
		}
		/// <summary>
		/// The report id is the only argument, posted to /dungeon/delete_dungeon_report.php.
		/// </summary>
		public IEnumerator SeeDungeonReport(int dungeonReportId, Action<SeeDungeonReportResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/dungeon/delete_dungeon_report.php";
			var args = new JsonData();
			args["dungeon_report_id"] = dungeonReportId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("SeeDungeonReport", text, SeeDungeonReportResponse.Parse, success, error);
							}
		}

		public IEnumerator HuntDungeon(int dungeonId, int unitId, int huntTimeId, Action<HuntDungeonResponse> success)
		{
			return HuntDungeon(dungeonId, unitId, huntTimeId, success, null, null, null);
		}
		/// <summary>
		/// dungeon_id, unit_id and hunt_time_id are all required JSON numbers.
		/// </summary>
		public IEnumerator HuntDungeon(int dungeonId, int unitId, int huntTimeId, Action<HuntDungeonResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/dungeon/hunt.php";
			var args = new JsonData();
			args["dungeon_id"] = dungeonId;
			args["unit_id"] = unitId;
			args["hunt_time_id"] = huntTimeId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("HuntDungeon", text, HuntDungeonResponse.Parse, success, error);
							}
		}

		public IEnumerator ReduceTimeDungeonHunt(Action<ReduceTimeDungeonHuntResponse> success)
		{
			return ReduceTimeDungeonHunt(success, null, null, null);
		}
		/// <summary>
		/// Posts no endpoint arguments to the reduce_time path.
		/// </summary>
		public IEnumerator ReduceTimeDungeonHunt(Action<ReduceTimeDungeonHuntResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/dungeon/reduce_time.php";
			var args = new JsonData();
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("ReduceTimeDungeonHunt", text, ReduceTimeDungeonHuntResponse.Parse, success, error);
							}
		}

		public IEnumerator GetDuel(Action<GetDuelResponse> success)
		{
			return GetDuel(success, null, null, null);
		}
		/// <summary>
		/// Posts no endpoint arguments. The reply is parsed into GetDuelResponse.
		/// </summary>
		public IEnumerator GetDuel(Action<GetDuelResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/pvp/duel_info.php";
			var args = new JsonData();
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetDuel", text, GetDuelResponse.Parse, success, error);
							}
		}

		public IEnumerator RegisterDuel(List<int?> cardId, Action<RegisterDuelResponse> success)
		{
			return RegisterDuel(cardId, success, null, null, null);
		}
		/// <summary>
		/// card_id is optional. A non-null List&lt;int?&gt; becomes a JSON array.
		/// </summary>
		public IEnumerator RegisterDuel(List<int?> cardId, Action<RegisterDuelResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/pvp/register_duel.php";
			var args = new JsonData();
			if (cardId != null) args["card_id"] = cardId.ToJsonData(null);
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("RegisterDuel", text, RegisterDuelResponse.Parse, success, error);
							}
		}

		public IEnumerator DissolveDuel(Action<DissolveDuelResponse> success)
		{
			return DissolveDuel(success, null, null, null);
		}
		/// <summary>
		/// Posts no endpoint arguments to the dissolve path.
		/// </summary>
		public IEnumerator DissolveDuel(Action<DissolveDuelResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/pvp/dissolve_duel.php";
			var args = new JsonData();
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("DissolveDuel", text, DissolveDuelResponse.Parse, success, error);
							}
		}

		public IEnumerator AcquireReward(List<int> duelId, Action<AcquireRewardResponse> success)
		{
			return AcquireReward(duelId, success, null, null, null);
		}
		/// <summary>
		/// duel_id is a required array converted with no null check.
		/// </summary>
		public IEnumerator AcquireReward(List<int> duelId, Action<AcquireRewardResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/pvp/acquire_reward_duel.php";
			var args = new JsonData();
			args["duel_id"] = duelId.ToJsonData(null);
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("AcquireReward", text, AcquireRewardResponse.Parse, success, error);
							}
		}

		public IEnumerator SaveReceipt(string appleReceipt, Action<SaveReceiptResponse> success)
		{
			return SaveReceipt(appleReceipt, success, null, null, null);
		}
		/// <summary>
		/// The receipt string is the only argument and is sent as given.
		/// </summary>
		public IEnumerator SaveReceipt(string appleReceipt, Action<SaveReceiptResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/charge/save_receipt.php";
			var args = new JsonData();
			args["apple_receipt"] = appleReceipt;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("SaveReceipt", text, SaveReceiptResponse.Parse, success, error);
							}
		}

		public IEnumerator ChargeCP(string appleReceipt, Action<ChargeCPResponse> success)
		{
			return ChargeCP(appleReceipt, success, null, null, null);
		}
		/// <summary>
		/// Sends the same apple_receipt field as SaveReceipt, but to the charge_cp path.
		/// </summary>
		public IEnumerator ChargeCP(string appleReceipt, Action<ChargeCPResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/charge/charge_cp.php";
			var args = new JsonData();
			args["apple_receipt"] = appleReceipt;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("ChargeCP", text, ChargeCPResponse.Parse, success, error);
							}
		}

		public IEnumerator TransferOfferReward(string firstOwnerId, int worldId, Action<TransferOfferRewardResponse> success)
		{
			return TransferOfferReward(firstOwnerId, worldId, success, null, null, null);
		}
		/// <summary>
		/// first_owner_id is sent as a string and world_id as a number; both are required.
		/// </summary>
		public IEnumerator TransferOfferReward(string firstOwnerId, int worldId, Action<TransferOfferRewardResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/charge/transfer_offer_reward.php";
			var args = new JsonData();
			args["first_owner_id"] = firstOwnerId;
			args["world_id"] = worldId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("TransferOfferReward", text, TransferOfferRewardResponse.Parse, success, error);
							}
		}

		public IEnumerator PurchaseUpDeckCost(int upDeckCostIndex, int chargeItemId, Action<PurchaseUpDeckCostResponse> success)
		{
			return PurchaseUpDeckCost(upDeckCostIndex, chargeItemId, success, null, null, null);
		}
		/// <summary>
		/// up_deck_cost_index and charge_item_id are both required JSON numbers.
		/// </summary>
		public IEnumerator PurchaseUpDeckCost(int upDeckCostIndex, int chargeItemId, Action<PurchaseUpDeckCostResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/charge/up_deck_cost.php";
			var args = new JsonData();
			args["up_deck_cost_index"] = upDeckCostIndex;
			args["charge_item_id"] = chargeItemId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("PurchaseUpDeckCost", text, PurchaseUpDeckCostResponse.Parse, success, error);
							}
		}

		public IEnumerator PurchaseChargeItem(int chargeItemId, Action<PurchaseChargeItemResponse> success)
		{
			return PurchaseChargeItem(chargeItemId, success, null, null, null);
		}
		/// <summary>
		/// charge_item_id is the only argument.
		/// </summary>
		public IEnumerator PurchaseChargeItem(int chargeItemId, Action<PurchaseChargeItemResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/charge/buy_item.php";
			var args = new JsonData();
			args["charge_item_id"] = chargeItemId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("PurchaseChargeItem", text, PurchaseChargeItemResponse.Parse, success, error);
							}
		}

		public IEnumerator ChargeCpForGooglePlay(string startId, string signedData, string signature, Action<ChargeCpForGooglePlayResponse> success)
		{
			return ChargeCpForGooglePlay(startId, signedData, signature, success, null, null, null);
		}
		/// <summary>
		/// start_id, signed_data and signature are three required strings, each sent as given.
		/// </summary>
		public IEnumerator ChargeCpForGooglePlay(string startId, string signedData, string signature, Action<ChargeCpForGooglePlayResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/charge/charge_cp_for_googleplay.php";
			var args = new JsonData();
			args["start_id"] = startId;
			args["signed_data"] = signedData;
			args["signature"] = signature;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("ChargeCpForGooglePlay", text, ChargeCpForGooglePlayResponse.Parse, success, error);
							}
		}

		public IEnumerator DrawLot(int lotType, int? sellCardId, Action<DrawLotResponse> success)
		{
			return DrawLot(lotType, sellCardId, success, null, null, null);
		}
		/// <summary>
		/// lot_type is always sent; sell_card_id is added only when non-null.
		/// </summary>
		public IEnumerator DrawLot(int lotType, int? sellCardId, Action<DrawLotResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/lot/draw.php";
			var args = new JsonData();
			args["lot_type"] = lotType;
			if (sellCardId != null) args["sell_card_id"] = sellCardId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("DrawLot", text, DrawLotResponse.Parse, success, error);
							}
		}

		public IEnumerator GetPushNotificationSetting(Action<GetPushNotificationSettingResponse> success)
		{
			return GetPushNotificationSetting(success, null, null, null);
		}
		/// <summary>
		/// Uses the same path as SetPushNotificationSetting, but posts no endpoint arguments, while
		/// the setter posts push_notification.
		/// </summary>
		public IEnumerator GetPushNotificationSetting(Action<GetPushNotificationSettingResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/notification/notification.php";
			var args = new JsonData();
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetPushNotificationSetting", text, GetPushNotificationSettingResponse.Parse, success, error);
							}
		}

		public IEnumerator SetPushNotificationSetting(List<PushNotification> pushNotification, Action<SetPushNotificationSettingResponse> success)
		{
			return SetPushNotificationSetting(pushNotification, success, null, null, null);
		}
		/// <summary>
		/// Uses the parameterless ToJsonData overload, unlike the calls elsewhere that pass null
		/// for lists of primitives. The list is converted with no null check.
		/// </summary>
		public IEnumerator SetPushNotificationSetting(List<PushNotification> pushNotification, Action<SetPushNotificationSettingResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/notification/notification.php";
			var args = new JsonData();
			args["push_notification"] = pushNotification.ToJsonData();
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("SetPushNotificationSetting", text, SetPushNotificationSettingResponse.Parse, success, error);
							}
		}

		public IEnumerator Synchronize(Action<SynchronizeResponse> success)
		{
			return Synchronize(success, null, null, null);
		}
		/// <summary>
		/// Posts no endpoint arguments. The reply is parsed into SynchronizeResponse.
		/// </summary>
		public IEnumerator Synchronize(Action<SynchronizeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/startup/synchronize.php";
			var args = new JsonData();
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("Synchronize", text, SynchronizeResponse.Parse, success, error);
							}
		}

		public IEnumerator GetResourceInfo(string version, string target, string language, Action<GetResourceInfoResponse> success)
		{
			return GetResourceInfo(version, target, language, success, null, null, null);
		}
		/// <summary>
		/// version, target and language are each optional and left out when null.
		/// </summary>
		public IEnumerator GetResourceInfo(string version, string target, string language, Action<GetResourceInfoResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/master/resource_info.php";
			var args = new JsonData();
			if (version != null) args["version"] = version;
			if (target != null) args["target"] = target;
			if (language != null) args["language"] = language;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetResourceInfo", text, GetResourceInfoResponse.Parse, success, error);
							}
		}

		public IEnumerator GetCardCharacterMaster(int? cardNumber, Action<GetCardCharacterMasterResponse> success)
		{
			return GetCardCharacterMaster(cardNumber, success, null, null, null);
		}
		/// <summary>
		/// card_number is optional. Leaving it null sends no card filter.
		/// </summary>
		public IEnumerator GetCardCharacterMaster(int? cardNumber, Action<GetCardCharacterMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/master/card_master.php";
			var args = new JsonData();
			if (cardNumber != null) args["card_number"] = cardNumber;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetCardCharacterMaster", text, GetCardCharacterMasterResponse.Parse, success, error);
							}
		}

		public IEnumerator GetCardAbilityMaster(Action<GetCardAbilityMasterResponse> success)
		{
			return GetCardAbilityMaster(success, null, null, null);
		}
		/// <summary>
		/// Posts no endpoint arguments. The reply is parsed into GetCardAbilityMasterResponse.
		/// </summary>
		public IEnumerator GetCardAbilityMaster(Action<GetCardAbilityMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/master/card_ability_master.php";
			var args = new JsonData();
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetCardAbilityMaster", text, GetCardAbilityMasterResponse.Parse, success, error);
							}
		}

		public IEnumerator GetFacilityMaster(int? facilityId, Action<GetFacilityMasterResponse> success)
		{
			return GetFacilityMaster(facilityId, success, null, null, null);
		}
		/// <summary>
		/// facility_id is optional. Leaving it null sends no facility filter.
		/// </summary>
		public IEnumerator GetFacilityMaster(int? facilityId, Action<GetFacilityMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/master/facility_master.php";
			var args = new JsonData();
			if (facilityId != null) args["facility_id"] = facilityId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetFacilityMaster", text, GetFacilityMasterResponse.Parse, success, error);
							}
		}

		public IEnumerator GetSkillMaster(int? skillId, Action<GetSkillMasterResponse> success)
		{
			return GetSkillMaster(skillId, success, null, null, null);
		}
		/// <summary>
		/// skill_id is optional. Leaving it null sends no skill filter.
		/// </summary>
		public IEnumerator GetSkillMaster(int? skillId, Action<GetSkillMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/master/skill_master.php";
			var args = new JsonData();
			if (skillId != null) args["skill_id"] = skillId;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetSkillMaster", text, GetSkillMasterResponse.Parse, success, error);
							}
		}

		public IEnumerator GetMapTileMaster(Action<GetMapTileMasterResponse> success)
		{
			return GetMapTileMaster(success, null, null, null);
		}
		/// <summary>
		/// Posts no endpoint arguments. The reply is parsed into GetMapTileMasterResponse.
		/// </summary>
		public IEnumerator GetMapTileMaster(Action<GetMapTileMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/master/map_tile_master.php";
			var args = new JsonData();
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetMapTileMaster", text, GetMapTileMasterResponse.Parse, success, error);
							}
		}

		public IEnumerator GetChargeItemMaster(Action<GetChargeItemMasterResponse> success)
		{
			return GetChargeItemMaster(success, null, null, null);
		}
		/// <summary>
		/// Posts no endpoint arguments to /master/item_master.php.
		/// </summary>
		public IEnumerator GetChargeItemMaster(Action<GetChargeItemMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/master/item_master.php";
			var args = new JsonData();
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetChargeItemMaster", text, GetChargeItemMasterResponse.Parse, success, error);
							}
		}

		public IEnumerator GetSmallMasters(Action<GetSmallMastersResponse> success)
		{
			return GetSmallMasters(success, null, null, null);
		}
		/// <summary>
		/// Posts no endpoint arguments. The reply is parsed into GetSmallMastersResponse.
		/// </summary>
		public IEnumerator GetSmallMasters(Action<GetSmallMastersResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/master/small_masters.php";
			var args = new JsonData();
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetSmallMasters", text, GetSmallMastersResponse.Parse, success, error);
							}
		}

		public IEnumerator GetCpProductMaster(string deviceName, Action<GetCpProductMasterResponse> success)
		{
			return GetCpProductMaster(deviceName, success, null, null, null);
		}
		/// <summary>
		/// device_name is required and always sent.
		/// </summary>
		public IEnumerator GetCpProductMaster(string deviceName, Action<GetCpProductMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/master/product_master.php";
			var args = new JsonData();
			args["device_name"] = deviceName;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetCpProductMaster", text, GetCpProductMasterResponse.Parse, success, error);
							}
		}

		public IEnumerator GetLotCardMaster(int lotType, Action<GetLotCardMasterResponse> success)
		{
			return GetLotCardMaster(lotType, success, null, null, null);
		}
		/// <summary>
		/// lot_type is required and always sent.
		/// </summary>
		public IEnumerator GetLotCardMaster(int lotType, Action<GetLotCardMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/master/lot_card_master.php";
			var args = new JsonData();
			args["lot_type"] = lotType;
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetLotCardMaster", text, GetLotCardMasterResponse.Parse, success, error);
							}
		}

		public IEnumerator GetUnitUnlockMaster(Action<GetUnitUnlockMasterResponse> success)
		{
			return GetUnitUnlockMaster(success, null, null, null);
		}
		/// <summary>
		/// Posts no endpoint arguments. The reply is parsed into GetUnitUnlockMasterResponse.
		/// </summary>
		public IEnumerator GetUnitUnlockMaster(Action<GetUnitUnlockMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
		{
			var path = "/master/unit_unlock_master.php";
			var args = new JsonData();
			string text = null;
			string errorText = null;
			foreach (var x in PostTextFromWww(BaseUrl + path, args, throwIfCancelRequested, reportProgress, x => text = x, x => errorText = x)) yield return x;
			if (error == null) error = ErrorHandler;
			if (errorText != null)
			{
								error(RETENTION, DefaultErrorMessage + (Debug.isDebugBuild ? "\n" + BaseUrl + path + " " + args.ToJson() + "\n" + errorText : string.Empty), null);
                            }
			else
			{
					ParseResponse("GetUnitUnlockMaster", text, GetUnitUnlockMasterResponse.Parse, success, error);
							}
		}

        /// <summary>
        /// JsonDataをレスポンス情報へと変換します。
        /// </summary>
        private void ParseResponse<T>(string methodName, string jsonText, Func<JsonData, T> parser, Action<T> success, RpcoderErrorHandler error)
        {
            // Logs the raw reply before any validation, so the log shows what the server sent even
            // when parsing then fails.
            Log(methodName + " responded " + jsonText);

            try
            {
                // What gets parsed is the CustomValidator's output, not the raw text.
                var validatedText = Validate(jsonText);
                var jsonData = JsonMapper.ToObject(validatedText);
                // Runs before the error check, so a debugMessage is logged for error replies too.
                HandleDebugMessage(jsonData, Log);
                // HandleError returns true once it has called error, and then neither success nor
                // Responded runs. For example,
                // {"rpcoderError":{"errorType":"RELOAD","message":"m"}} calls
                // error("RELOAD","m",null) and stops here.
                if (!HandleError(jsonData, error))
                {
                    // コールバックに対象のJSON-DATAを返します
                    success(parser(jsonData));
                    // Raised only after success returns. An exception from success other than
                    // JsonException leaves the method before this line and comes out of the
                    // endpoint's MoveNext.
                    RaiseResponded(jsonData);
                }
            }
            catch (JsonException)
            {
                // This also catches a JsonException thrown by the parser, by the success callback
                // or by a Responded handler, since all of them run inside the try. The message
                // carries the raw reply text, not the validated text.
                error(RESTART, "Json parse Error\n" + jsonText, null);
            }
        }

		
		/// <summary>
		/// GET通信実行メソッド
		/// </summary>
		/// <param name="url">接続URL</param>
		/// <param name="data">送信データ</param>
		/// <param name="throwIfCancelRequested">キャンセル用delegate</param>
		/// <param name="reportProgress">通信状況通知向けdelegate</param>
		/// <param name="success">通信成功時処理向けdelegate</param>
		/// <param name="error">通信エラー時処理向けdelegate</param>
		private IEnumerable GetTextFromWww(string url, IDictionary<string, object> data, Action throwIfCancelRequested, Action<float> reportProgress, Action<string> success, Action<string> error)
		{
			// Writes the common parameters into the caller's dictionary, so that dictionary holds
			// them afterwards too. A common key replaces an argument with the same name.
			foreach (var key in commonParameterList.Keys) data[key] = commonParameterList[key];			


			// GET通信のため、引数をシリアライズして送信用文字列に組み込む
			var argsPath = string.Empty;
			// Each key and each value is URL-escaped separately and joined with "="; values are
			// turned into text with ToString(). Pairs appear in the dictionary's enumeration
			// order.
			foreach (var a in data) argsPath = AddQueryDelimiter(argsPath) + WWW.EscapeURL(a.Key) + "=" + WWW.EscapeURL(a.Value.ToString());

			// The query is appended to the URL as given; a GET sends no body.
			var fullPath = url + argsPath;

			Log("request " + fullPath);
			
			// Unity標準のWWWを利用して非同期通信
			using (var www = new WWW(fullPath))
			{
				bool canceled = false;

				// Polls once per frame: it checks isDone, runs the cancel hook and reports
				// progress, then yields null until the caller's next MoveNext. If the request is
				// already done at the first check, the method finishes without yielding. Leaving
				// by an exception still disposes www through the using block.
				while (www.isDone == false && !canceled)
				{
					// キャンセル向け
					if (throwIfCancelRequested != null) throwIfCancelRequested();

					// 通信進捗を表示
					if (reportProgress != null) reportProgress(www.progress);

					yield return null;
				}

				if (www.error != null)
				{
					// エラー
					error(www.error);
				}
				else
				{
					// 正常終了
					success(www.text);
				}
			}
		}

        /// <summary>
        /// POST通信実行メソッド
        /// </summary>
        /// <param name="url">接続URL</param>
        /// <param name="data">送信データ</param>
        /// <param name="throwIfCancelRequested">キャンセル用delegate</param>
        /// <param name="reportProgress">通信状況通知向けdelegate</param>
        /// <param name="success">通信成功時処理向けdelegate</param>
        /// <param name="error">通信エラー時処理向けdelegate</param>
        private IEnumerable PostTextFromWww(string url, LitJson.Solleren.JsonData data, Action throwIfCancelRequested, Action<float> reportProgress, Action<string> success, Action<string> error)
        {
			// Modifies the endpoint's own args object, which is why the endpoints' debug error
			// text shows the common parameters.
			foreach (var key in commonParameterList.Keys) data[key] = commonParameterList[key];			

			// 送信用文字列に変換
			var json = data.ToJson();
			// The request is serialized once, and the UTF-8 bytes of that string form the body. An
			// empty serialization is replaced by a single space, so the byte array given to WWW is
			// never zero-length.
			var byteArray = Encoding.UTF8.GetBytes(json == string.Empty ? " " : json);

			// Logs the masked copy from MaskSecrets; the byte array built above is not affected.
			Log("request " + url + " " + MaskSecrets(json));

			// Unity標準のWWWを利用して非同期通信
			using (var www = new WWW(url, byteArray))
			{
				bool canceled = false;

				// Same per-frame polling as the GET path: cancel hook, progress value, then one
				// null yield. reportProgress is not called again once isDone turns true, so the
				// last value it receives comes from before completion.
				while (www.isDone == false && !canceled)
				{
					// キャンセル向け
					if (throwIfCancelRequested != null) throwIfCancelRequested();

					// 通信進捗を表示
					if (reportProgress != null) reportProgress(www.progress);

					yield return null;
				}

				// Only transport errors reported by WWW go to error. Any body the server returns,
				// even one describing a failure, goes to success and is sorted out later by
				// ParseResponse.
				if (www.error != null)
				{
					// エラー
					error(www.error);
				}
				else
				{
					// 正常終了
					success(www.text);
				}
			}
		}

		/// <summary>
		/// エラーパース処理
		/// </summary>
		/// <param name="jsonData">応答データ</param>
		/// <param name="error">エラー時処理</param>
		public static bool HandleError(JsonData jsonData, RpcoderErrorHandler error)
		{
			JsonData rpcoderError;
			// A reply with no top-level rpcoderError key is an ordinary reply, so the method
			// returns false without calling error.
			if (!jsonData.TryGetValue("rpcoderError", out rpcoderError)) return false;

			JsonData errorType;
			// An rpcoderError object without an errorType key is also treated as an ordinary
			// reply.
			if (!rpcoderError.TryGetValue("errorType", out errorType)) return false;

			var errorTypeText = (string)errorType;
			// message defaults to an empty string and targetScene to null when the reply leaves
			// them out.
			var message = string.Empty;
			JsonData messageWrapper;
			if (rpcoderError.TryGetValue("message", out messageWrapper))
			{
				message = (string)messageWrapper;
			}
			JsonData targetSceneWrapper;
			string targetScene = null;
			if (rpcoderError.TryGetValue("targetScene", out targetSceneWrapper))
			{
				targetScene = (string)targetSceneWrapper;
			}

			// The errorType string is passed on exactly as the server sent it, so it need not
			// match any constant of this class.
			error(errorTypeText, message, targetScene);

			return true;
		}

		/// <summary>
		/// デバック情報処理
		/// </summary>
		/// <param name="jsonData">応答データ</param>
		/// <param name="logger">出力</param>
		public static void HandleDebugMessage(JsonData jsonData, Action<string> logger)
		{
			JsonData debugMessage;
			// Only the top-level debugMessage key is read. Its value is cast to string and handed
			// to logger, which in ParseResponse is Log and so drops the line while Logger is null.
			if (jsonData.TryGetValue("debugMessage", out debugMessage))
			{
				logger((string)debugMessage);
			}
		}
    }
}
