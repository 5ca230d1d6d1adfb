/*
 * Stands in for an APIInterface connection. Each RPC call either goes on to the wrapped connection
 * or, when the matching Logic property holds a delegate, is packed into a fresh request object and
 * handed to that delegate instead. Every endpoint has the same shape: a nested request class
 * holding the arguments plus Success and Error callbacks, a settable Func property, a short
 * overload that passes null for the error handler, the cancellation check and the progress
 * reporter, and a long overload that makes the routing choice. The only state is the wrapped
 * connection, which also owns the error handler, base URL, logger, response event and common
 * parameters exposed here. In both branches the error callback falls back to the wrapped
 * connection's ErrorHandler as it is read at the moment of each call. A delegate gets no
 * cancellation check and no progress reporter, and the enumerator it returns goes back to the
 * caller untouched.
 */
namespace Solleren.TSS.RPC
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// Because it implements APIInterface, it can be passed anywhere a connection is expected. Code
    /// holding it cannot tell which endpoints are overridden, since a routed call and a forwarded
    /// call both just return an IEnumerator. Overrides are per method, not per instance: setting
    /// one Logic property leaves every other endpoint on the wrapped connection.
    /// </summary>
    public class APIDummyServer : APIInterface
    {
        /// <summary>
        /// The single piece of state. Every pass-through member and every call without a Logic
        /// delegate goes through this reference, and in the code shown it is assigned only in the
        /// constructor.
        /// </summary>
        APIInterface _api;

        /// <summary>
        /// The api argument is stored without a null check. With null, reading ErrorHandler,
        /// BaseUrl or Logger throws NullReferenceException. Any RPC call made without its own error
        /// handler also throws, even when a Logic delegate is set, because the fallback expression
        /// reads ErrorHandler while the request is being built, before the delegate is invoked.
        /// </summary>
        public APIDummyServer(APIInterface api)
        {
            _api = api;
        }

        /// <summary>
        /// Reads and writes go straight to the wrapped connection, so there is one handler, not
        /// two. Each call evaluates error ?? ErrorHandler when it is made. Changing this property
        /// therefore affects every later call made without its own handler, including calls
        /// answered by a Logic delegate, but it does not change request objects that were already
        /// built.
        /// </summary>
        public RpcoderErrorHandler ErrorHandler { get { return _api.ErrorHandler; } set { _api.ErrorHandler = value; } }
        /// <summary>
        /// Only the wrapped connection uses this value. Request objects handed to Logic delegates
        /// carry no URL, so changing it has no effect on overridden endpoints.
        /// </summary>
        public string BaseUrl { get { return _api.BaseUrl; } set { _api.BaseUrl = value; } }

        /// <summary>
        /// Same pass-through as ErrorHandler: setting a logger here replaces the one on the wrapped
        /// connection. Nothing in this class logs the calls that Logic delegates answer.
        /// </summary>
        public RpcoderLogger Logger { get { return _api.Logger; } set { _api.Logger = value; } }

        /// <summary>
        /// Handlers are added to and removed from the wrapped connection, so they fire for the calls
        /// that reach it, not for those that an override delegate answers.
        /// </summary>
        public event Action<LitJson.Solleren.JsonData> Responded { add { _api.Responded += value; } remove { _api.Responded -= value; } }

        /// <summary>
        /// This passes straight through to the wrapped connection, like BaseUrl.
        /// </summary>
        public string DefaultErrorMessage { get { return _api.DefaultErrorMessage; } set { _api.DefaultErrorMessage = value; } }

        /// <summary>
        /// Common parameters are stored on the wrapped connection only. They are never copied into
        /// any request object, so a Logic delegate does not receive them through its request.
        /// </summary>
        public void AddCommonParameter(string key, string value)
        {
            _api.AddCommonParameter(key, value);
        }
        /// <summary>
        /// Returns whatever the wrapped connection returns for the key. This class adds no handling
        /// of its own for a key that was never added.
        /// </summary>
        public string RemoveCommonParameter(string key)
        {
            return _api.RemoveCommonParameter(key);
        }

        /// <summary>
        /// A new instance is built on every routed call, so a delegate may keep or change it
        /// without affecting other calls. This endpoint takes no arguments, so the request holds
        /// only the two callbacks. Nothing checks that the delegate ever invokes either one.
        /// </summary>
        public class GetForceLoginWorldRequest
        {
            public Action<GetForceLoginWorldResponse> Success;
            public RpcoderErrorHandler Error;
        }
        /// <summary>
        /// Null by default, which sends calls to the wrapped connection. The property is read on
        /// each call, so assigning or clearing it switches routing only for later calls. An
        /// enumerator that was already returned keeps the branch it came from.
        /// </summary>
        public Func<GetForceLoginWorldRequest, IEnumerator> GetForceLoginWorldLogic { get; set; }
        public IEnumerator GetForceLoginWorld(Action<GetForceLoginWorldResponse> success)
        {
            // Passes null for the error handler, the cancellation check and the progress reporter.
            // As a result, the error callback always ends up as ErrorHandler's value at the time
            // of the call, and the two actions reach the wrapped connection as null.
            return GetForceLoginWorld(success, null, null, null);
        }
        public IEnumerator GetForceLoginWorld(Action<GetForceLoginWorldResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetForceLoginWorldLogic != null)
            {
                // If the delegate throws, the exception leaves this method at once, before
                // anything is enumerated. If it returns null, the caller receives null. In either
                // case nothing falls back to the wrapped connection.
                return GetForceLoginWorldLogic(new GetForceLoginWorldRequest()
                {
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            // How the error argument is resolved: a caller passing handler h gives h to the
            // wrapped connection. Passing null while ErrorHandler holds g gives g. If both are
            // null, the wrapped connection receives null. The cancellation and progress actions
            // are passed on unchanged only on this path.
            return _api.GetForceLoginWorld(success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetForceLoginUserRequest
        {
            /// <summary>
            /// Nullable here, while the ForceLogin request below takes a plain int, so a caller may
            /// send a name without an id. Neither UserId nor UserName is checked before routing.
            /// </summary>
            public int? UserId;
            public string UserName;
            public Action<GetForceLoginUserResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<GetForceLoginUserRequest, IEnumerator> GetForceLoginUserLogic { get; set; }
        public IEnumerator GetForceLoginUser(int? userId, string userName, Action<GetForceLoginUserResponse> success)
        {
            return GetForceLoginUser(userId, userName, success, null, null, null);
        }
        /// <summary>
        /// Example: GetForceLoginUser(12, null, cb) through the short overload, with no delegate
        /// set, forwards (12, null, cb, ErrorHandler, null, null). With a delegate set, it builds a
        /// request with UserId 12, UserName null and Success cb.
        /// </summary>
        public IEnumerator GetForceLoginUser(int? userId, string userName, Action<GetForceLoginUserResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetForceLoginUserLogic != null)
            {
                return GetForceLoginUserLogic(new GetForceLoginUserRequest()
                {
                    UserId = userId,
                    UserName = userName,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.GetForceLoginUser(userId, userName, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        /// <summary>
        /// Nine argument fields plus the callbacks, the most of any request here.
        /// AdminUnixtimestamp is held as a string, and AdminHash is copied as given. Nothing in
        /// this class computes or compares any of the admin values.
        /// </summary>
        public class ForceLoginRequest
        {
            public string ContractVersion;
            public int UserId;
            public string DeviceName;
            public string DeviceToken;
            public bool IsNotStealth;
            public string AdminName;
            public string AdminPasswd;
            public string AdminUnixtimestamp;
            public string AdminHash;
            public Action<ForceLoginResponse> Success;
            public RpcoderErrorHandler Error;
        }
        /// <summary>
        /// A delegate set here receives all nine values. As with every request type, it gets no
        /// cancellation check or progress reporter, so the caller's cancellation action cannot
        /// reach logic running in the delegate's enumerator.
        /// </summary>
        public Func<ForceLoginRequest, IEnumerator> ForceLoginLogic { get; set; }
        public IEnumerator ForceLogin(string contractVersion, int userId, string deviceName, string deviceToken, bool isNotStealth, string adminName, string adminPasswd, string adminUnixtimestamp, string adminHash, Action<ForceLoginResponse> success)
        {
            return ForceLogin(contractVersion, userId, deviceName, deviceToken, isNotStealth, adminName, adminPasswd, adminUnixtimestamp, adminHash, success, null, null, null);
        }
        /// <summary>
        /// Seven of the nine leading parameters are strings, so swapping two of them still
        /// compiles. The request initializer assigns each value by field name. The forwarding call
        /// relies on position and must list them in declaration order.
        /// </summary>
        public IEnumerator ForceLogin(string contractVersion, int userId, string deviceName, string deviceToken, bool isNotStealth, string adminName, string adminPasswd, string adminUnixtimestamp, string adminHash, Action<ForceLoginResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (ForceLoginLogic != null)
            {
                return ForceLoginLogic(new ForceLoginRequest()
                {
                    ContractVersion = contractVersion,
                    UserId = userId,
                    DeviceName = deviceName,
                    DeviceToken = deviceToken,
                    IsNotStealth = isNotStealth,
                    AdminName = adminName,
                    AdminPasswd = adminPasswd,
                    AdminUnixtimestamp = adminUnixtimestamp,
                    AdminHash = adminHash,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            // isNotStealth is a plain bool, so both branches always carry true or false. Unlike
            // the nullable flags elsewhere in this class, there is no unset state.
            return _api.ForceLogin(contractVersion, userId, deviceName, deviceToken, isNotStealth, adminName, adminPasswd, adminUnixtimestamp, adminHash, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class UserLoginGameOAuthRequest
        {
            public string ContractVersion;
            public string LoginToken;
            /// <summary>
            /// A nullable flag. Null reaches the delegate or the wrapped connection as null; no
            /// default of false is substituted here.
            /// </summary>
            public bool? IsMobageSession;
            public string ClientVersion;
            public Action<UserLoginGameOAuthResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<UserLoginGameOAuthRequest, IEnumerator> UserLoginGameOAuthLogic { get; set; }
        public IEnumerator UserLoginGameOAuth(string contractVersion, string loginToken, bool? isMobageSession, string clientVersion, Action<UserLoginGameOAuthResponse> success)
        {
            return UserLoginGameOAuth(contractVersion, loginToken, isMobageSession, clientVersion, success, null, null, null);
        }
        /// <summary>
        /// contractVersion, loginToken and clientVersion are all strings, so their positions in the
        /// forwarding call must match the declaration. A reordering there compiles but sends each
        /// value under the wrong parameter name.
        /// </summary>
        public IEnumerator UserLoginGameOAuth(string contractVersion, string loginToken, bool? isMobageSession, string clientVersion, Action<UserLoginGameOAuthResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (UserLoginGameOAuthLogic != null)
            {
                return UserLoginGameOAuthLogic(new UserLoginGameOAuthRequest()
                {
                    ContractVersion = contractVersion,
                    LoginToken = loginToken,
                    IsMobageSession = isMobageSession,
                    ClientVersion = clientVersion,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.UserLoginGameOAuth(contractVersion, loginToken, isMobageSession, clientVersion, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class UserLoginGameOAuthDenaRequest
        {
            /// <summary>
            /// Apart from the callbacks, this is the only argument. It may be null or empty text;
            /// neither is checked before routing.
            /// </summary>
            public string ContractVersion;
            public Action<UserLoginGameOAuthDenaResponse> Success;
            public RpcoderErrorHandler Error;
        }
        /// <summary>
        /// Independent of the Logic property of the login call above it. Setting one does not
        /// reroute the other, because each long overload tests only its own property.
        /// </summary>
        public Func<UserLoginGameOAuthDenaRequest, IEnumerator> UserLoginGameOAuthDenaLogic { get; set; }
        public IEnumerator UserLoginGameOAuthDena(string contractVersion, Action<UserLoginGameOAuthDenaResponse> success)
        {
            // Called this way with no delegate set, the call reaches the wrapped connection as
            // (contractVersion, success, ErrorHandler, null, null).
            return UserLoginGameOAuthDena(contractVersion, success, null, null, null);
        }
        public IEnumerator UserLoginGameOAuthDena(string contractVersion, Action<UserLoginGameOAuthDenaResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (UserLoginGameOAuthDenaLogic != null)
            {
                return UserLoginGameOAuthDenaLogic(new UserLoginGameOAuthDenaRequest()
                {
                    ContractVersion = contractVersion,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.UserLoginGameOAuthDena(contractVersion, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetOAuthTokenMobageNativeRequest
        {
            public Action<GetOAuthTokenMobageNativeResponse> Success;
            public RpcoderErrorHandler Error;
        }
        /// <summary>
        /// The request holds nothing but the callbacks. A delegate set here can therefore vary its
        /// answer only through state it captures itself, not through anything the caller passes.
        /// </summary>
        public Func<GetOAuthTokenMobageNativeRequest, IEnumerator> GetOAuthTokenMobageNativeLogic { get; set; }
        public IEnumerator GetOAuthTokenMobageNative(Action<GetOAuthTokenMobageNativeResponse> success)
        {
            return GetOAuthTokenMobageNative(success, null, null, null);
        }
        public IEnumerator GetOAuthTokenMobageNative(Action<GetOAuthTokenMobageNativeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetOAuthTokenMobageNativeLogic != null)
            {
                return GetOAuthTokenMobageNativeLogic(new GetOAuthTokenMobageNativeRequest()
                {
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            // Both branches resolve the error callback the same way, so a caller sees the same
            // fallback handler whether or not the call is overridden.
            return _api.GetOAuthTokenMobageNative(success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class AuthorizeMobageNativeRequest
        {
            /// <summary>
            /// An int, while the hash beside it is a string. The two are copied separately, and
            /// nothing here checks that they agree.
            /// </summary>
            public int MobageUserId;
            public string UserIdHash;
            public string Verifier;
            public string OauthToken;
            public string LoginToken;
            public Action<AuthorizeMobageNativeResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<AuthorizeMobageNativeRequest, IEnumerator> AuthorizeMobageNativeLogic { get; set; }
        public IEnumerator AuthorizeMobageNative(int mobageUserId, string userIdHash, string verifier, string oauthToken, string loginToken, Action<AuthorizeMobageNativeResponse> success)
        {
            return AuthorizeMobageNative(mobageUserId, userIdHash, verifier, oauthToken, loginToken, success, null, null, null);
        }
        /// <summary>
        /// Four of the five leading arguments are strings: userIdHash, verifier, oauthToken and
        /// loginToken. Only their position in the forwarding call keeps them apart, while the
        /// initializer names each one.
        /// </summary>
        public IEnumerator AuthorizeMobageNative(int mobageUserId, string userIdHash, string verifier, string oauthToken, string loginToken, Action<AuthorizeMobageNativeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (AuthorizeMobageNativeLogic != null)
            {
                return AuthorizeMobageNativeLogic(new AuthorizeMobageNativeRequest()
                {
                    MobageUserId = mobageUserId,
                    UserIdHash = userIdHash,
                    Verifier = verifier,
                    OauthToken = oauthToken,
                    LoginToken = loginToken,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.AuthorizeMobageNative(mobageUserId, userIdHash, verifier, oauthToken, loginToken, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class CreateTransactionMobageNativeRequest
        {
            public int MobageUserId;
            public string UserIdHash;
            public int WorldId;
            public string ItemId;
            public Action<CreateTransactionMobageNativeResponse> Success;
            public RpcoderErrorHandler Error;
        }
        /// <summary>
        /// Routing for this call alone. The charge call below has its own property, so overriding
        /// one and not the other sends the two steps down different paths.
        /// </summary>
        public Func<CreateTransactionMobageNativeRequest, IEnumerator> CreateTransactionMobageNativeLogic { get; set; }
        public IEnumerator CreateTransactionMobageNative(int mobageUserId, string userIdHash, int worldId, string itemId, Action<CreateTransactionMobageNativeResponse> success)
        {
            return CreateTransactionMobageNative(mobageUserId, userIdHash, worldId, itemId, success, null, null, null);
        }
        /// <summary>
        /// Example: with no delegate, a call for user 7, world 3 and some item string forwards
        /// those values in that order, followed by success, the resolved error handler and the two
        /// actions. With a delegate, 7 goes into the user id field and 3 into WorldId of a new
        /// request.
        /// </summary>
        public IEnumerator CreateTransactionMobageNative(int mobageUserId, string userIdHash, int worldId, string itemId, Action<CreateTransactionMobageNativeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (CreateTransactionMobageNativeLogic != null)
            {
                return CreateTransactionMobageNativeLogic(new CreateTransactionMobageNativeRequest()
                {
                    MobageUserId = mobageUserId,
                    UserIdHash = userIdHash,
                    WorldId = worldId,
                    ItemId = itemId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.CreateTransactionMobageNative(mobageUserId, userIdHash, worldId, itemId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class ChargeCpMobageNativeRequest
        {
            public int MobageUserId;
            public int WorldId;
            /// <summary>
            /// Stored as given. This class keeps no ids from earlier responses, so nothing ties
            /// this value to a transaction returned by a previous call.
            /// </summary>
            public string TransactionId;
            public Action<ChargeCpMobageNativeResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<ChargeCpMobageNativeRequest, IEnumerator> ChargeCpMobageNativeLogic { get; set; }
        public IEnumerator ChargeCpMobageNative(int mobageUserId, int worldId, string transactionId, Action<ChargeCpMobageNativeResponse> success)
        {
            return ChargeCpMobageNative(mobageUserId, worldId, transactionId, success, null, null, null);
        }
        /// <summary>
        /// The two leading ints, the user id and worldId, can be swapped without a compile error.
        /// The request initializer would then store each under the other's name, and the forwarding
        /// call would pass them reversed.
        /// </summary>
        public IEnumerator ChargeCpMobageNative(int mobageUserId, int worldId, string transactionId, Action<ChargeCpMobageNativeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (ChargeCpMobageNativeLogic != null)
            {
                return ChargeCpMobageNativeLogic(new ChargeCpMobageNativeRequest()
                {
                    MobageUserId = mobageUserId,
                    WorldId = worldId,
                    TransactionId = transactionId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.ChargeCpMobageNative(mobageUserId, worldId, transactionId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class SendInviteMobageNativeRequest
        {
            public int MobageUserId;
            public string UserIdHash;
            /// <summary>
            /// A single string rather than a list. Any grouping of several ids is in the caller's
            /// format and passes through untouched.
            /// </summary>
            public string InviteUserIds;
            public Action<SendInviteMobageNativeResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<SendInviteMobageNativeRequest, IEnumerator> SendInviteMobageNativeLogic { get; set; }
        public IEnumerator SendInviteMobageNative(int mobageUserId, string userIdHash, string inviteUserIds, Action<SendInviteMobageNativeResponse> success)
        {
            return SendInviteMobageNative(mobageUserId, userIdHash, inviteUserIds, success, null, null, null);
        }
        /// <summary>
        /// When a delegate is set, the wrapped connection is not used for this call, except for the
        /// read of ErrorHandler when error is null.
        /// </summary>
        public IEnumerator SendInviteMobageNative(int mobageUserId, string userIdHash, string inviteUserIds, Action<SendInviteMobageNativeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (SendInviteMobageNativeLogic != null)
            {
                return SendInviteMobageNativeLogic(new SendInviteMobageNativeRequest()
                {
                    MobageUserId = mobageUserId,
                    UserIdHash = userIdHash,
                    InviteUserIds = inviteUserIds,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.SendInviteMobageNative(mobageUserId, userIdHash, inviteUserIds, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetBeforeExaminationMobageNativeRequest
        {
            public Action<GetBeforeExaminationMobageNativeResponse> Success;
            public RpcoderErrorHandler Error;
        }
        /// <summary>
        /// Like every Logic property here, this is a public settable delegate, so any code holding
        /// this instance can reroute the call.
        /// </summary>
        public Func<GetBeforeExaminationMobageNativeRequest, IEnumerator> GetBeforeExaminationMobageNativeLogic { get; set; }
        public IEnumerator GetBeforeExaminationMobageNative(Action<GetBeforeExaminationMobageNativeResponse> success)
        {
            return GetBeforeExaminationMobageNative(success, null, null, null);
        }
        /// <summary>
        /// The two actions the caller passes are forwarded only when no delegate is set. With a
        /// delegate they are dropped, and this class never calls them.
        /// </summary>
        public IEnumerator GetBeforeExaminationMobageNative(Action<GetBeforeExaminationMobageNativeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetBeforeExaminationMobageNativeLogic != null)
            {
                return GetBeforeExaminationMobageNativeLogic(new GetBeforeExaminationMobageNativeRequest()
                {
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.GetBeforeExaminationMobageNative(success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class UpdateLoginInfoMobageNativeRequest
        {
            public int MobageUserId;
            public string UserIdHash;
            public string LoginToken;
            /// <summary>
            /// The argument list has an int at each end with two strings between them. A swap
            /// between the two ints, or between the two strings, still compiles.
            /// </summary>
            public int WorldId;
            public Action<UpdateLoginInfoMobageNativeResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<UpdateLoginInfoMobageNativeRequest, IEnumerator> UpdateLoginInfoMobageNativeLogic { get; set; }
        public IEnumerator UpdateLoginInfoMobageNative(int mobageUserId, string userIdHash, string loginToken, int worldId, Action<UpdateLoginInfoMobageNativeResponse> success)
        {
            return UpdateLoginInfoMobageNative(mobageUserId, userIdHash, loginToken, worldId, success, null, null, null);
        }
        /// <summary>
        /// Example: user 5, a hash, a token and world 2, with no delegate set, are forwarded in
        /// that order. With a delegate, the request gets user id 5 and WorldId 2, plus the two
        /// strings by name.
        /// </summary>
        public IEnumerator UpdateLoginInfoMobageNative(int mobageUserId, string userIdHash, string loginToken, int worldId, Action<UpdateLoginInfoMobageNativeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (UpdateLoginInfoMobageNativeLogic != null)
            {
                return UpdateLoginInfoMobageNativeLogic(new UpdateLoginInfoMobageNativeRequest()
                {
                    MobageUserId = mobageUserId,
                    UserIdHash = userIdHash,
                    LoginToken = loginToken,
                    WorldId = worldId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.UpdateLoginInfoMobageNative(mobageUserId, userIdHash, loginToken, worldId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetNoticeUpdateDateRequest
        {
            public Action<GetNoticeUpdateDateResponse> Success;
            public RpcoderErrorHandler Error;
        }
        /// <summary>
        /// The request carries only callbacks, so a replacement can be as small as a lambda that
        /// calls Success with a prepared response and returns any IEnumerator.
        /// </summary>
        public Func<GetNoticeUpdateDateRequest, IEnumerator> GetNoticeUpdateDateLogic { get; set; }
        public IEnumerator GetNoticeUpdateDate(Action<GetNoticeUpdateDateResponse> success)
        {
            return GetNoticeUpdateDate(success, null, null, null);
        }
        public IEnumerator GetNoticeUpdateDate(Action<GetNoticeUpdateDateResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetNoticeUpdateDateLogic != null)
            {
                return GetNoticeUpdateDateLogic(new GetNoticeUpdateDateRequest()
                {
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            // With no delegate this is a direct forward. The return value is whatever IEnumerator
            // the wrapped connection produces, handed back without wrapping.
            return _api.GetNoticeUpdateDate(success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetRecommendedAllianceRequest
        {
            public Action<GetRecommendedAllianceResponse> Success;
            public RpcoderErrorHandler Error;
        }
        /// <summary>
        /// Can be set independently of the join call below it, so one can be answered by a delegate
        /// while the other still goes to the wrapped connection.
        /// </summary>
        public Func<GetRecommendedAllianceRequest, IEnumerator> GetRecommendedAllianceLogic { get; set; }
        public IEnumerator GetRecommendedAlliance(Action<GetRecommendedAllianceResponse> success)
        {
            return GetRecommendedAlliance(success, null, null, null);
        }
        /// <summary>
        /// If the caller passes an error handler, it is used instead of ErrorHandler in both
        /// branches. ErrorHandler is read only when the argument is null.
        /// </summary>
        public IEnumerator GetRecommendedAlliance(Action<GetRecommendedAllianceResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetRecommendedAllianceLogic != null)
            {
                return GetRecommendedAllianceLogic(new GetRecommendedAllianceRequest()
                {
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.GetRecommendedAlliance(success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class RequestJoinAllianceRequest
        {
            /// <summary>
            /// A plain int, so zero or negative ids are stored and forwarded without a range check.
            /// </summary>
            public int AllianceId;
            public Action<RequestJoinAllianceResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<RequestJoinAllianceRequest, IEnumerator> RequestJoinAllianceLogic { get; set; }
        public IEnumerator RequestJoinAlliance(int allianceId, Action<RequestJoinAllianceResponse> success)
        {
            return RequestJoinAlliance(allianceId, success, null, null, null);
        }
        /// <summary>
        /// Example: RequestJoinAlliance(42, cb) with a delegate set builds a request with
        /// AllianceId 42 and Success cb. With no delegate it forwards 42 with cb, ErrorHandler and
        /// two nulls.
        /// </summary>
        public IEnumerator RequestJoinAlliance(int allianceId, Action<RequestJoinAllianceResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (RequestJoinAllianceLogic != null)
            {
                return RequestJoinAllianceLogic(new RequestJoinAllianceRequest()
                {
                    AllianceId = allianceId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.RequestJoinAlliance(allianceId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetGameWorldRequest
        {
            /// <summary>
            /// The token comes first and the client version second, in the request, in both
            /// overloads and in the forwarding call alike. Both are strings, so that order is not
            /// checked by the compiler.
            /// </summary>
            public string LoginToken;
            public string ClientVersion;
            public Action<GetGameWorldResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<GetGameWorldRequest, IEnumerator> GetGameWorldLogic { get; set; }
        public IEnumerator GetGameWorld(string loginToken, string clientVersion, Action<GetGameWorldResponse> success)
        {
            return GetGameWorld(loginToken, clientVersion, success, null, null, null);
        }
        /// <summary>
        /// throwIfCancelRequested and reportProgress are not fields of the request. A delegate
        /// answering this call therefore cannot report progress to the caller through them.
        /// </summary>
        public IEnumerator GetGameWorld(string loginToken, string clientVersion, Action<GetGameWorldResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetGameWorldLogic != null)
            {
                return GetGameWorldLogic(new GetGameWorldRequest()
                {
                    LoginToken = loginToken,
                    ClientVersion = clientVersion,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.GetGameWorld(loginToken, clientVersion, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class UserLoginWorldRequest
        {
            public string LoginToken;
            public int WorldId;
            public string DeviceName;
            public string DeviceToken;
            /// <summary>
            /// A nullable flag. Null stays null on both paths and stays distinct from false.
            /// </summary>
            public bool? CanOffer;
            public Action<UserLoginWorldResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<UserLoginWorldRequest, IEnumerator> UserLoginWorldLogic { get; set; }
        public IEnumerator UserLoginWorld(string loginToken, int worldId, string deviceName, string deviceToken, bool? canOffer, Action<UserLoginWorldResponse> success)
        {
            return UserLoginWorld(loginToken, worldId, deviceName, deviceToken, canOffer, success, null, null, null);
        }
        /// <summary>
        /// Five arguments: a token, an int world id, two device strings and the nullable flag.
        /// deviceName and deviceToken are adjacent strings, so the forwarding call must keep them
        /// in declaration order.
        /// </summary>
        public IEnumerator UserLoginWorld(string loginToken, int worldId, string deviceName, string deviceToken, bool? canOffer, Action<UserLoginWorldResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (UserLoginWorldLogic != null)
            {
                return UserLoginWorldLogic(new UserLoginWorldRequest()
                {
                    LoginToken = loginToken,
                    WorldId = worldId,
                    DeviceName = deviceName,
                    DeviceToken = deviceToken,
                    CanOffer = canOffer,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.UserLoginWorld(loginToken, worldId, deviceName, deviceToken, canOffer, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetInitialCardRequest
        {
            public Action<GetInitialCardResponse> Success;
            public RpcoderErrorHandler Error;
        }
        /// <summary>
        /// Assigning a delegate here reroutes only this call. All other endpoints keep forwarding
        /// to the wrapped connection.
        /// </summary>
        public Func<GetInitialCardRequest, IEnumerator> GetInitialCardLogic { get; set; }
        public IEnumerator GetInitialCard(Action<GetInitialCardResponse> success)
        {
            return GetInitialCard(success, null, null, null);
        }
        public IEnumerator GetInitialCard(Action<GetInitialCardResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetInitialCardLogic != null)
            {
                return GetInitialCardLogic(new GetInitialCardRequest()
                {
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            // Returns the wrapped connection's enumerator directly. This class adds nothing around
            // it.
            return _api.GetInitialCard(success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetDirectionInfoRequest
        {
            public Action<GetDirectionInfoResponse> Success;
            public RpcoderErrorHandler Error;
        }
        /// <summary>
        /// Takes no arguments, like the call above. A delegate here sees only Success and the
        /// resolved Error.
        /// </summary>
        public Func<GetDirectionInfoRequest, IEnumerator> GetDirectionInfoLogic { get; set; }
        public IEnumerator GetDirectionInfo(Action<GetDirectionInfoResponse> success)
        {
            return GetDirectionInfo(success, null, null, null);
        }
        /// <summary>
        /// A caller that passes its own cancellation check loses it if a delegate is set, because
        /// only success and the resolved error are copied into the request.
        /// </summary>
        public IEnumerator GetDirectionInfo(Action<GetDirectionInfoResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetDirectionInfoLogic != null)
            {
                return GetDirectionInfoLogic(new GetDirectionInfoRequest()
                {
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.GetDirectionInfo(success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        /// <summary>
        /// Eight argument fields: three strings, then three ints in a row (CardNumber, WorldId,
        /// DirectionId), then two device strings.
        /// </summary>
        public class UserRegistRequest
        {
            public string InvitationCode;
            public string LoginToken;
            public string UserName;
            public int CardNumber;
            public int WorldId;
            public int DirectionId;
            public string DeviceName;
            public string DeviceToken;
            public Action<UserRegistResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<UserRegistRequest, IEnumerator> UserRegistLogic { get; set; }
        public IEnumerator UserRegist(string invitationCode, string loginToken, string userName, int cardNumber, int worldId, int directionId, string deviceName, string deviceToken, Action<UserRegistResponse> success)
        {
            return UserRegist(invitationCode, loginToken, userName, cardNumber, worldId, directionId, deviceName, deviceToken, success, null, null, null);
        }
        /// <summary>
        /// The three adjacent ints can be swapped without a compile error. Example: passing 101, 2,
        /// 3 in those positions stores CardNumber 101, WorldId 2 and DirectionId 3, and forwards
        /// them in the same order.
        /// </summary>
        public IEnumerator UserRegist(string invitationCode, string loginToken, string userName, int cardNumber, int worldId, int directionId, string deviceName, string deviceToken, Action<UserRegistResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (UserRegistLogic != null)
            {
                return UserRegistLogic(new UserRegistRequest()
                {
                    InvitationCode = invitationCode,
                    LoginToken = loginToken,
                    UserName = userName,
                    CardNumber = cardNumber,
                    WorldId = worldId,
                    DirectionId = directionId,
                    DeviceName = deviceName,
                    DeviceToken = deviceToken,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            // invitationCode comes first on both paths and may be null or empty; no check is made
            // before it is forwarded.
            return _api.UserRegist(invitationCode, loginToken, userName, cardNumber, worldId, directionId, deviceName, deviceToken, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetTakingOverWorldRequest
        {
            /// <summary>
            /// Token first, then the world id, the same order as in UserLoginWorld. It is kept in
            /// both the request and the forwarding call.
            /// </summary>
            public string LoginToken;
            public int WorldId;
            public Action<GetTakingOverWorldResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<GetTakingOverWorldRequest, IEnumerator> GetTakingOverWorldLogic { get; set; }
        public IEnumerator GetTakingOverWorld(string loginToken, int worldId, Action<GetTakingOverWorldResponse> success)
        {
            return GetTakingOverWorld(loginToken, worldId, success, null, null, null);
        }
        /// <summary>
        /// Example: GetTakingOverWorld(token, 6, cb) with no delegate forwards (token, 6, cb,
        /// ErrorHandler, null, null). With one, it builds LoginToken token and WorldId 6.
        /// </summary>
        public IEnumerator GetTakingOverWorld(string loginToken, int worldId, Action<GetTakingOverWorldResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetTakingOverWorldLogic != null)
            {
                return GetTakingOverWorldLogic(new GetTakingOverWorldRequest()
                {
                    LoginToken = loginToken,
                    WorldId = worldId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.GetTakingOverWorld(loginToken, worldId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetSubWorldCardCharacterRequest
        {
            public string LoginToken;
            /// <summary>
            /// A separate id from the WorldId fields elsewhere. Nothing here relates it to the
            /// world chosen in other calls.
            /// </summary>
            public int SubWorldId;
            public Action<GetSubWorldCardCharacterResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<GetSubWorldCardCharacterRequest, IEnumerator> GetSubWorldCardCharacterLogic { get; set; }
        public IEnumerator GetSubWorldCardCharacter(string loginToken, int subWorldId, Action<GetSubWorldCardCharacterResponse> success)
        {
            return GetSubWorldCardCharacter(loginToken, subWorldId, success, null, null, null);
        }
        /// <summary>
        /// Same token-then-int shape as GetTakingOverWorld, but a separate request type, so one
        /// delegate cannot serve both properties.
        /// </summary>
        public IEnumerator GetSubWorldCardCharacter(string loginToken, int subWorldId, Action<GetSubWorldCardCharacterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetSubWorldCardCharacterLogic != null)
            {
                return GetSubWorldCardCharacterLogic(new GetSubWorldCardCharacterRequest()
                {
                    LoginToken = loginToken,
                    SubWorldId = subWorldId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.GetSubWorldCardCharacter(loginToken, subWorldId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class TakeOverUserRegistRequest
        {
            public string LoginToken;
            public string UserName;
            public int WorldId;
            /// <summary>
            /// WorldId and SelectWorldId are adjacent ints, and DirectionId follows. The
            /// initializer keeps them apart by name; the forwarding call keeps them apart only by
            /// position.
            /// </summary>
            public int SelectWorldId;
            public int DirectionId;
            public string DeviceName;
            public string DeviceToken;
            /// <summary>
            /// The caller's list instance is stored itself, not a copy. Changes the caller makes
            /// after the call are visible to a delegate that reads it later. Null is stored as
            /// null.
            /// </summary>
            public List<string> SubWorldCards;
            public Action<TakeOverUserRegistResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<TakeOverUserRegistRequest, IEnumerator> TakeOverUserRegistLogic { get; set; }
        public IEnumerator TakeOverUserRegist(string loginToken, string userName, int worldId, int selectWorldId, int directionId, string deviceName, string deviceToken, List<string> subWorldCards, Action<TakeOverUserRegistResponse> success)
        {
            return TakeOverUserRegist(loginToken, userName, worldId, selectWorldId, directionId, deviceName, deviceToken, subWorldCards, success, null, null, null);
        }
        /// <summary>
        /// Example with no delegate: (token, name, 1, 4, 2, device, devToken, list, cb) is
        /// forwarded in that order, with ErrorHandler filled in when error is null.
        /// </summary>
        public IEnumerator TakeOverUserRegist(string loginToken, string userName, int worldId, int selectWorldId, int directionId, string deviceName, string deviceToken, List<string> subWorldCards, Action<TakeOverUserRegistResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (TakeOverUserRegistLogic != null)
            {
                return TakeOverUserRegistLogic(new TakeOverUserRegistRequest()
                {
                    LoginToken = loginToken,
                    UserName = userName,
                    WorldId = worldId,
                    SelectWorldId = selectWorldId,
                    DirectionId = directionId,
                    DeviceName = deviceName,
                    DeviceToken = deviceToken,
                    SubWorldCards = subWorldCards,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.TakeOverUserRegist(loginToken, userName, worldId, selectWorldId, directionId, deviceName, deviceToken, subWorldCards, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        /// <summary>
        /// Four int fields and no nullable ones, so every value reaches the delegate or the wrapped
        /// connection as some number, zero included.
        /// </summary>
        public class DispatchUnitRequest
        {
            public int UnitId;
            public int MoveType;
            public int TargetX;
            public int TargetY;
            public Action<DispatchUnitResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<DispatchUnitRequest, IEnumerator> DispatchUnitLogic { get; set; }
        public IEnumerator DispatchUnit(int unitId, int moveType, int targetX, int targetY, Action<DispatchUnitResponse> success)
        {
            return DispatchUnit(unitId, moveType, targetX, targetY, success, null, null, null);
        }
        /// <summary>
        /// unitId, moveType, targetX and targetY are all ints. Example: DispatchUnit(8, 1, 30, 45,
        /// cb) yields UnitId 8, MoveType 1, TargetX 30 and TargetY 45, and the forwarding call
        /// passes the same four in that order.
        /// </summary>
        public IEnumerator DispatchUnit(int unitId, int moveType, int targetX, int targetY, Action<DispatchUnitResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (DispatchUnitLogic != null)
            {
                return DispatchUnitLogic(new DispatchUnitRequest()
                {
                    UnitId = unitId,
                    MoveType = moveType,
                    TargetX = targetX,
                    TargetY = targetY,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.DispatchUnit(unitId, moveType, targetX, targetY, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetUnitTroopStatusRequest
        {
            /// <summary>
            /// Takes a village id where DispatchUnit takes a unit id. The two requests share the
            /// TargetX and TargetY names but are separate types with separate delegates.
            /// </summary>
            public int VillageId;
            public int TargetX;
            public int TargetY;
            public Action<GetUnitTroopStatusResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<GetUnitTroopStatusRequest, IEnumerator> GetUnitTroopStatusLogic { get; set; }
        public IEnumerator GetUnitTroopStatus(int villageId, int targetX, int targetY, Action<GetUnitTroopStatusResponse> success)
        {
            return GetUnitTroopStatus(villageId, targetX, targetY, success, null, null, null);
        }
        /// <summary>
        /// Example: GetUnitTroopStatus(2, 30, 45, cb) stores VillageId 2, TargetX 30 and TargetY
        /// 45. No coordinate range is checked.
        /// </summary>
        public IEnumerator GetUnitTroopStatus(int villageId, int targetX, int targetY, Action<GetUnitTroopStatusResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetUnitTroopStatusLogic != null)
            {
                return GetUnitTroopStatusLogic(new GetUnitTroopStatusRequest()
                {
                    VillageId = villageId,
                    TargetX = targetX,
                    TargetY = targetY,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.GetUnitTroopStatus(villageId, targetX, targetY, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class CancelQueueBattleRequest
        {
            /// <summary>
            /// One of several requests holding only a QueueId, each its own class. A delegate typed
            /// for one of them cannot be assigned to another's Logic property.
            /// </summary>
            public int QueueId;
            public Action<CancelQueueBattleResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<CancelQueueBattleRequest, IEnumerator> CancelQueueBattleLogic { get; set; }
        public IEnumerator CancelQueueBattle(int queueId, Action<CancelQueueBattleResponse> success)
        {
            return CancelQueueBattle(queueId, success, null, null, null);
        }
        /// <summary>
        /// With no delegate, the queue id is forwarded with the resolved error handler and the
        /// caller's two actions, unchanged.
        /// </summary>
        public IEnumerator CancelQueueBattle(int queueId, Action<CancelQueueBattleResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (CancelQueueBattleLogic != null)
            {
                return CancelQueueBattleLogic(new CancelQueueBattleRequest()
                {
                    QueueId = queueId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.CancelQueueBattle(queueId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class TrainTroopRequest
        {
            public int CardId;
            /// <summary>
            /// No lower bound is checked, so zero or negative counts are routed like any other
            /// value.
            /// </summary>
            public int TrainCount;
            public Action<TrainTroopResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<TrainTroopRequest, IEnumerator> TrainTroopLogic { get; set; }
        public IEnumerator TrainTroop(int cardId, int trainCount, Action<TrainTroopResponse> success)
        {
            return TrainTroop(cardId, trainCount, success, null, null, null);
        }
        /// <summary>
        /// Example: TrainTroop(3, 20, cb) builds CardId 3 and TrainCount 20. Swapping the two ints
        /// compiles and would store CardId 20 and TrainCount 3.
        /// </summary>
        public IEnumerator TrainTroop(int cardId, int trainCount, Action<TrainTroopResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (TrainTroopLogic != null)
            {
                return TrainTroopLogic(new TrainTroopRequest()
                {
                    CardId = cardId,
                    TrainCount = trainCount,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.TrainTroop(cardId, trainCount, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class CancelTrainTroopRequest
        {
            /// <summary>
            /// Same single-int shape as CancelQueueBattle, but routed by its own property, so
            /// cancelling training and cancelling a battle can be overridden separately.
            /// </summary>
            public int QueueId;
            public Action<CancelTrainTroopResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<CancelTrainTroopRequest, IEnumerator> CancelTrainTroopLogic { get; set; }
        public IEnumerator CancelTrainTroop(int queueId, Action<CancelTrainTroopResponse> success)
        {
            return CancelTrainTroop(queueId, success, null, null, null);
        }
        /// <summary>
        /// If the delegate throws, the exception surfaces from this call itself, before the caller
        /// receives any enumerator.
        /// </summary>
        public IEnumerator CancelTrainTroop(int queueId, Action<CancelTrainTroopResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (CancelTrainTroopLogic != null)
            {
                return CancelTrainTroopLogic(new CancelTrainTroopRequest()
                {
                    QueueId = queueId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.CancelTrainTroop(queueId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetCardCharacterRequest
        {
            /// <summary>
            /// A list of nullable ints. The list itself may be null and may hold null entries. Both
            /// reach the delegate or the wrapped connection as passed, and the list instance is
            /// shared, not copied.
            /// </summary>
            public List<int?> CardId;
            /// <summary>
            /// Nullable, so leaving it out stays distinct from passing zero.
            /// </summary>
            public int? DeckType;
            public Action<GetCardCharacterResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<GetCardCharacterRequest, IEnumerator> GetCardCharacterLogic { get; set; }
        public IEnumerator GetCardCharacter(List<int?> cardId, int? deckType, Action<GetCardCharacterResponse> success)
        {
            return GetCardCharacter(cardId, deckType, success, null, null, null);
        }
        public IEnumerator GetCardCharacter(List<int?> cardId, int? deckType, Action<GetCardCharacterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetCardCharacterLogic != null)
            {
                return GetCardCharacterLogic(new GetCardCharacterRequest()
                {
                    CardId = cardId,
                    DeckType = deckType,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.GetCardCharacter(cardId, deckType, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class SellCardCharacterRequest
        {
            /// <summary>
            /// A list of plain ints, unlike the nullable list in GetCardCharacter. An empty list is
            /// forwarded like any other.
            /// </summary>
            public List<int> CardId;
            public Action<SellCardCharacterResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<SellCardCharacterRequest, IEnumerator> SellCardCharacterLogic { get; set; }
        public IEnumerator SellCardCharacter(List<int> cardId, Action<SellCardCharacterResponse> success)
        {
            return SellCardCharacter(cardId, success, null, null, null);
        }
        public IEnumerator SellCardCharacter(List<int> cardId, Action<SellCardCharacterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (SellCardCharacterLogic != null)
            {
                return SellCardCharacterLogic(new SellCardCharacterRequest()
                {
                    CardId = cardId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.SellCardCharacter(cardId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class ProtectCardCharacterRequest
        {
            public List<int> CardId;
            /// <summary>
            /// A plain bool, so every request carries true or false. The same list and flag go to
            /// whichever branch handles the call.
            /// </summary>
            public bool ProtectFlg;
            public Action<ProtectCardCharacterResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<ProtectCardCharacterRequest, IEnumerator> ProtectCardCharacterLogic { get; set; }
        public IEnumerator ProtectCardCharacter(List<int> cardId, bool protectFlg, Action<ProtectCardCharacterResponse> success)
        {
            return ProtectCardCharacter(cardId, protectFlg, success, null, null, null);
        }
        /// <summary>
        /// Example: ProtectCardCharacter(ids, true, cb) with no delegate forwards (ids, true, cb,
        /// ErrorHandler, null, null) when reached through the short overload.
        /// </summary>
        public IEnumerator ProtectCardCharacter(List<int> cardId, bool protectFlg, Action<ProtectCardCharacterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (ProtectCardCharacterLogic != null)
            {
                return ProtectCardCharacterLogic(new ProtectCardCharacterRequest()
                {
                    CardId = cardId,
                    ProtectFlg = protectFlg,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.ProtectCardCharacter(cardId, protectFlg, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class ReserveSkillStockRequest
        {
            public int CardId;
            public int SkillId;
            public Action<ReserveSkillStockResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<ReserveSkillStockRequest, IEnumerator> ReserveSkillStockLogic { get; set; }
        /// <summary>
        /// Takes cardId, then skillId. DeleteSkill below takes them the other way round, and since
        /// both are ints, a mixed-up call compiles.
        /// </summary>
        public IEnumerator ReserveSkillStock(int cardId, int skillId, Action<ReserveSkillStockResponse> success)
        {
            return ReserveSkillStock(cardId, skillId, success, null, null, null);
        }
        public IEnumerator ReserveSkillStock(int cardId, int skillId, Action<ReserveSkillStockResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (ReserveSkillStockLogic != null)
            {
                return ReserveSkillStockLogic(new ReserveSkillStockRequest()
                {
                    CardId = cardId,
                    SkillId = skillId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.ReserveSkillStock(cardId, skillId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class UnionAddSkillStockRequest
        {
            public int CardId;
            /// <summary>
            /// A stock id, a separate int from the SkillId in the neighbouring requests. Nothing
            /// here looks up what it refers to.
            /// </summary>
            public int StockId;
            public Action<UnionAddSkillStockResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<UnionAddSkillStockRequest, IEnumerator> UnionAddSkillStockLogic { get; set; }
        public IEnumerator UnionAddSkillStock(int cardId, int stockId, Action<UnionAddSkillStockResponse> success)
        {
            return UnionAddSkillStock(cardId, stockId, success, null, null, null);
        }
        /// <summary>
        /// Example: UnionAddSkillStock(4, 11, cb) stores CardId 4 and StockId 11, or forwards 4 and
        /// 11 in that order.
        /// </summary>
        public IEnumerator UnionAddSkillStock(int cardId, int stockId, Action<UnionAddSkillStockResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (UnionAddSkillStockLogic != null)
            {
                return UnionAddSkillStockLogic(new UnionAddSkillStockRequest()
                {
                    CardId = cardId,
                    StockId = stockId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.UnionAddSkillStock(cardId, stockId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetSkillStockRequest
        {
            public Action<GetSkillStockResponse> Success;
            public RpcoderErrorHandler Error;
        }
        /// <summary>
        /// Only callbacks travel in this request, so a delegate returns the same kind of answer
        /// whatever state the caller is in, unless it captures that state itself.
        /// </summary>
        public Func<GetSkillStockRequest, IEnumerator> GetSkillStockLogic { get; set; }
        public IEnumerator GetSkillStock(Action<GetSkillStockResponse> success)
        {
            return GetSkillStock(success, null, null, null);
        }
        public IEnumerator GetSkillStock(Action<GetSkillStockResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetSkillStockLogic != null)
            {
                return GetSkillStockLogic(new GetSkillStockRequest()
                {
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.GetSkillStock(success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class CheckSkillStockRequest
        {
            public int CardId;
            public int SkillId;
            public Action<CheckSkillStockResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<CheckSkillStockRequest, IEnumerator> CheckSkillStockLogic { get; set; }
        /// <summary>
        /// Same argument order and field types as ReserveSkillStock, but a separate request class
        /// and Logic property. Overriding one leaves the other forwarded.
        /// </summary>
        public IEnumerator CheckSkillStock(int cardId, int skillId, Action<CheckSkillStockResponse> success)
        {
            return CheckSkillStock(cardId, skillId, success, null, null, null);
        }
        public IEnumerator CheckSkillStock(int cardId, int skillId, Action<CheckSkillStockResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (CheckSkillStockLogic != null)
            {
                return CheckSkillStockLogic(new CheckSkillStockRequest()
                {
                    CardId = cardId,
                    SkillId = skillId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.CheckSkillStock(cardId, skillId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class DeleteSkillRequest
        {
            /// <summary>
            /// SkillId comes before CardId here, the reverse of ReserveSkillStock and
            /// CheckSkillStock.
            /// </summary>
            public int SkillId;
            public int CardId;
            public bool ChargeFlg;
            public Action<DeleteSkillResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<DeleteSkillRequest, IEnumerator> DeleteSkillLogic { get; set; }
        public IEnumerator DeleteSkill(int skillId, int cardId, bool chargeFlg, Action<DeleteSkillResponse> success)
        {
            return DeleteSkill(skillId, cardId, chargeFlg, success, null, null, null);
        }
        /// <summary>
        /// Example: DeleteSkill(9, 4, false, cb) stores SkillId 9, CardId 4 and ChargeFlg false,
        /// and the forwarding call passes 9, 4, false in that order.
        /// </summary>
        public IEnumerator DeleteSkill(int skillId, int cardId, bool chargeFlg, Action<DeleteSkillResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (DeleteSkillLogic != null)
            {
                return DeleteSkillLogic(new DeleteSkillRequest()
                {
                    SkillId = skillId,
                    CardId = cardId,
                    ChargeFlg = chargeFlg,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.DeleteSkill(skillId, cardId, chargeFlg, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class BuildFacilityRequest
        {
            public int VillageId;
            public int PanelId;
            /// <summary>
            /// The only nullable among the four arguments. Null is sent as null; no default
            /// facility is substituted here.
            /// </summary>
            public int? FacilityId;
            public bool UseCp;
            public Action<BuildFacilityResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<BuildFacilityRequest, IEnumerator> BuildFacilityLogic { get; set; }
        public IEnumerator BuildFacility(int villageId, int panelId, int? facilityId, bool useCp, Action<BuildFacilityResponse> success)
        {
            return BuildFacility(villageId, panelId, facilityId, useCp, success, null, null, null);
        }
        /// <summary>
        /// Example: BuildFacility(1, 12, null, true, cb) builds VillageId 1, PanelId 12, FacilityId
        /// null and UseCp true. The forward passes the same four in that order.
        /// </summary>
        public IEnumerator BuildFacility(int villageId, int panelId, int? facilityId, bool useCp, Action<BuildFacilityResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (BuildFacilityLogic != null)
            {
                return BuildFacilityLogic(new BuildFacilityRequest()
                {
                    VillageId = villageId,
                    PanelId = panelId,
                    FacilityId = facilityId,
                    UseCp = useCp,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.BuildFacility(villageId, panelId, facilityId, useCp, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class RemoveFacilityRequest
        {
            /// <summary>
            /// Same first two ints as BuildFacility, but no facility id or flag.
            /// </summary>
            public int VillageId;
            public int PanelId;
            public Action<RemoveFacilityResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<RemoveFacilityRequest, IEnumerator> RemoveFacilityLogic { get; set; }
        public IEnumerator RemoveFacility(int villageId, int panelId, Action<RemoveFacilityResponse> success)
        {
            return RemoveFacility(villageId, panelId, success, null, null, null);
        }
        /// <summary>
        /// The village and panel ids are adjacent ints, so their order must be kept at every call
        /// site and in the forwarding call.
        /// </summary>
        public IEnumerator RemoveFacility(int villageId, int panelId, Action<RemoveFacilityResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (RemoveFacilityLogic != null)
            {
                return RemoveFacilityLogic(new RemoveFacilityRequest()
                {
                    VillageId = villageId,
                    PanelId = panelId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.RemoveFacility(villageId, panelId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class CancelQueueFacilityRequest
        {
            /// <summary>
            /// Distinct from the battle and training QueueId requests even though the field is
            /// identical, so each cancel path has its own override.
            /// </summary>
            public int QueueId;
            public Action<CancelQueueFacilityResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<CancelQueueFacilityRequest, IEnumerator> CancelQueueFacilityLogic { get; set; }
        public IEnumerator CancelQueueFacility(int queueId, Action<CancelQueueFacilityResponse> success)
        {
            return CancelQueueFacility(queueId, success, null, null, null);
        }
        public IEnumerator CancelQueueFacility(int queueId, Action<CancelQueueFacilityResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (CancelQueueFacilityLogic != null)
            {
                return CancelQueueFacilityLogic(new CancelQueueFacilityRequest()
                {
                    QueueId = queueId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.CancelQueueFacility(queueId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class ReturnTroopsNowRequest
        {
            /// <summary>
            /// Another QueueId-only request, routed by its own Logic property.
            /// </summary>
            public int QueueId;
            public Action<ReturnTroopsNowResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<ReturnTroopsNowRequest, IEnumerator> ReturnTroopsNowLogic { get; set; }
        public IEnumerator ReturnTroopsNow(int queueId, Action<ReturnTroopsNowResponse> success)
        {
            return ReturnTroopsNow(queueId, success, null, null, null);
        }
        /// <summary>
        /// With no delegate, the result is exactly the wrapped connection's enumerator for the same
        /// queue id.
        /// </summary>
        public IEnumerator ReturnTroopsNow(int queueId, Action<ReturnTroopsNowResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (ReturnTroopsNowLogic != null)
            {
                return ReturnTroopsNowLogic(new ReturnTroopsNowRequest()
                {
                    QueueId = queueId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.ReturnTroopsNow(queueId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class FinishConstructionNowRequest
        {
            /// <summary>
            /// Keyed by village, not by queue, unlike the cancel requests above. Only the id is
            /// carried.
            /// </summary>
            public int VillageId;
            public Action<FinishConstructionNowResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<FinishConstructionNowRequest, IEnumerator> FinishConstructionNowLogic { get; set; }
        public IEnumerator FinishConstructionNow(int villageId, Action<FinishConstructionNowResponse> success)
        {
            return FinishConstructionNow(villageId, success, null, null, null);
        }
        /// <summary>
        /// Example: FinishConstructionNow(3, cb) builds VillageId 3 when overridden, or forwards 3,
        /// cb, ErrorHandler and two nulls otherwise.
        /// </summary>
        public IEnumerator FinishConstructionNow(int villageId, Action<FinishConstructionNowResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (FinishConstructionNowLogic != null)
            {
                return FinishConstructionNowLogic(new FinishConstructionNowRequest()
                {
                    VillageId = villageId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.FinishConstructionNow(villageId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class CheckNewInfoRequest
        {
            public Action<CheckNewInfoResponse> Success;
            public RpcoderErrorHandler Error;
        }
        /// <summary>
        /// Takes only callbacks, so a delegate set here gives every caller whatever answer it
        /// builds, independent of arguments.
        /// </summary>
        public Func<CheckNewInfoRequest, IEnumerator> CheckNewInfoLogic { get; set; }
        public IEnumerator CheckNewInfo(Action<CheckNewInfoResponse> success)
        {
            return CheckNewInfo(success, null, null, null);
        }
        public IEnumerator CheckNewInfo(Action<CheckNewInfoResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (CheckNewInfoLogic != null)
            {
                return CheckNewInfoLogic(new CheckNewInfoRequest()
                {
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.CheckNewInfo(success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        /// <summary>
        /// MessageIdC may be null.
        /// </summary>
        public class CheckOneLineMessageRequest
        {
            /// <summary>
            /// Null reaches the delegate in this field, or the wrapped connection as the messageIdC
            /// argument, so both paths see the same value.
            /// </summary>
            public int? MessageIdC;
            public Action<CheckOneLineMessageResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<CheckOneLineMessageRequest, IEnumerator> CheckOneLineMessageLogic { get; set; }
        public IEnumerator CheckOneLineMessage(int? messageIdC, Action<CheckOneLineMessageResponse> success)
        {
            return CheckOneLineMessage(messageIdC, success, null, null, null);
        }
        public IEnumerator CheckOneLineMessage(int? messageIdC, Action<CheckOneLineMessageResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (CheckOneLineMessageLogic != null)
            {
                return CheckOneLineMessageLogic(new CheckOneLineMessageRequest()
                {
                    MessageIdC = messageIdC,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.CheckOneLineMessage(messageIdC, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetOneLineMessagesRequest
        {
            public int? LatestMessageId;
            /// <summary>
            /// A plain int with no bounds check. Zero or a negative count is routed like any other.
            /// </summary>
            public int MessageCount;
            public Action<GetOneLineMessagesResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<GetOneLineMessagesRequest, IEnumerator> GetOneLineMessagesLogic { get; set; }
        public IEnumerator GetOneLineMessages(int? latestMessageId, int messageCount, Action<GetOneLineMessagesResponse> success)
        {
            return GetOneLineMessages(latestMessageId, messageCount, success, null, null, null);
        }
        /// <summary>
        /// Example: GetOneLineMessages(null, 20, cb) builds LatestMessageId null and MessageCount
        /// 20, or forwards null and 20 in that order.
        /// </summary>
        public IEnumerator GetOneLineMessages(int? latestMessageId, int messageCount, Action<GetOneLineMessagesResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetOneLineMessagesLogic != null)
            {
                return GetOneLineMessagesLogic(new GetOneLineMessagesRequest()
                {
                    LatestMessageId = latestMessageId,
                    MessageCount = messageCount,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.GetOneLineMessages(latestMessageId, messageCount, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetUserPrefsRequest
        {
            public Action<GetUserPrefsResponse> Success;
            public RpcoderErrorHandler Error;
        }
        /// <summary>
        /// Read and write of preferences are routed separately. Overriding GetUserPrefs alone
        /// leaves SetUserPrefs writing through the wrapped connection.
        /// </summary>
        public Func<GetUserPrefsRequest, IEnumerator> GetUserPrefsLogic { get; set; }
        public IEnumerator GetUserPrefs(Action<GetUserPrefsResponse> success)
        {
            return GetUserPrefs(success, null, null, null);
        }
        public IEnumerator GetUserPrefs(Action<GetUserPrefsResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetUserPrefsLogic != null)
            {
                return GetUserPrefsLogic(new GetUserPrefsRequest()
                {
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.GetUserPrefs(success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class SetUserPrefsRequest
        {
            /// <summary>
            /// Sent as a single string exactly as given. This class does not parse or validate it.
            /// </summary>
            public string Data;
            /// <summary>
            /// A nullable flag. Null is passed through rather than treated as false.
            /// </summary>
            public bool? PartialUpdate;
            public Action<SetUserPrefsResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<SetUserPrefsRequest, IEnumerator> SetUserPrefsLogic { get; set; }
        public IEnumerator SetUserPrefs(string data, bool? partialUpdate, Action<SetUserPrefsResponse> success)
        {
            return SetUserPrefs(data, partialUpdate, success, null, null, null);
        }
        public IEnumerator SetUserPrefs(string data, bool? partialUpdate, Action<SetUserPrefsResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (SetUserPrefsLogic != null)
            {
                return SetUserPrefsLogic(new SetUserPrefsRequest()
                {
                    Data = data,
                    PartialUpdate = partialUpdate,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.SetUserPrefs(data, partialUpdate, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetMapRequest
        {
            public int MapX;
            public int MapY;
            /// <summary>
            /// Nullable, unlike MapX and MapY, so a caller can leave it out.
            /// </summary>
            public int? SideLength;
            public Action<GetMapResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<GetMapRequest, IEnumerator> GetMapLogic { get; set; }
        public IEnumerator GetMap(int mapX, int mapY, int? sideLength, Action<GetMapResponse> success)
        {
            return GetMap(mapX, mapY, sideLength, success, null, null, null);
        }
        /// <summary>
        /// Example: GetMap(10, 20, null, cb) builds MapX 10, MapY 20 and SideLength null. Without a
        /// delegate, (10, 20, null, cb, ErrorHandler, null, null) goes to the wrapped connection
        /// when called through the short overload.
        /// </summary>
        public IEnumerator GetMap(int mapX, int mapY, int? sideLength, Action<GetMapResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetMapLogic != null)
            {
                return GetMapLogic(new GetMapRequest()
                {
                    MapX = mapX,
                    MapY = mapY,
                    SideLength = sideLength,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.GetMap(mapX, mapY, sideLength, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetMapOutlineRequest
        {
            /// <summary>
            /// Ix and Iy are ints taken as given. No conversion from the MapX and MapY values used
            /// by other requests is done here.
            /// </summary>
            public int Ix;
            public int Iy;
            public Action<GetMapOutlineResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<GetMapOutlineRequest, IEnumerator> GetMapOutlineLogic { get; set; }
        public IEnumerator GetMapOutline(int ix, int iy, Action<GetMapOutlineResponse> success)
        {
            return GetMapOutline(ix, iy, success, null, null, null);
        }
        /// <summary>
        /// Both ints are adjacent, so a swap compiles and would store each under the other's name.
        /// </summary>
        public IEnumerator GetMapOutline(int ix, int iy, Action<GetMapOutlineResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetMapOutlineLogic != null)
            {
                return GetMapOutlineLogic(new GetMapOutlineRequest()
                {
                    Ix = ix,
                    Iy = iy,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.GetMapOutline(ix, iy, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class SetBookmarkMapRequest
        {
            public int MapX;
            public int MapY;
            public string BookmarkMapName;
            /// <summary>
            /// Nullable, and stored or forwarded as given. This class gives null no meaning of its
            /// own.
            /// </summary>
            public int? BookmarkMapId;
            public Action<SetBookmarkMapResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<SetBookmarkMapRequest, IEnumerator> SetBookmarkMapLogic { get; set; }
        public IEnumerator SetBookmarkMap(int mapX, int mapY, string bookmarkMapName, int? bookmarkMapId, Action<SetBookmarkMapResponse> success)
        {
            return SetBookmarkMap(mapX, mapY, bookmarkMapName, bookmarkMapId, success, null, null, null);
        }
        /// <summary>
        /// Example: SetBookmarkMap(5, 6, name, null, cb) stores MapX 5, MapY 6, the name and
        /// BookmarkMapId null.
        /// </summary>
        public IEnumerator SetBookmarkMap(int mapX, int mapY, string bookmarkMapName, int? bookmarkMapId, Action<SetBookmarkMapResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (SetBookmarkMapLogic != null)
            {
                return SetBookmarkMapLogic(new SetBookmarkMapRequest()
                {
                    MapX = mapX,
                    MapY = mapY,
                    BookmarkMapName = bookmarkMapName,
                    BookmarkMapId = bookmarkMapId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.SetBookmarkMap(mapX, mapY, bookmarkMapName, bookmarkMapId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetBookmarkMapRequest
        {
            /// <summary>
            /// Nullable here, while DeleteBookmarkMap takes a plain int. A caller can therefore
            /// query without an id but must pass one to delete.
            /// </summary>
            public int? BookmarkMapId;
            public Action<GetBookmarkMapResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<GetBookmarkMapRequest, IEnumerator> GetBookmarkMapLogic { get; set; }
        public IEnumerator GetBookmarkMap(int? bookmarkMapId, Action<GetBookmarkMapResponse> success)
        {
            return GetBookmarkMap(bookmarkMapId, success, null, null, null);
        }
        public IEnumerator GetBookmarkMap(int? bookmarkMapId, Action<GetBookmarkMapResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetBookmarkMapLogic != null)
            {
                return GetBookmarkMapLogic(new GetBookmarkMapRequest()
                {
                    BookmarkMapId = bookmarkMapId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.GetBookmarkMap(bookmarkMapId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class DeleteBookmarkMapRequest
        {
            /// <summary>
            /// A plain int, so every delete request carries some number, zero included.
            /// </summary>
            public int BookmarkMapId;
            public Action<DeleteBookmarkMapResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<DeleteBookmarkMapRequest, IEnumerator> DeleteBookmarkMapLogic { get; set; }
        public IEnumerator DeleteBookmarkMap(int bookmarkMapId, Action<DeleteBookmarkMapResponse> success)
        {
            return DeleteBookmarkMap(bookmarkMapId, success, null, null, null);
        }
        public IEnumerator DeleteBookmarkMap(int bookmarkMapId, Action<DeleteBookmarkMapResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (DeleteBookmarkMapLogic != null)
            {
                return DeleteBookmarkMapLogic(new DeleteBookmarkMapRequest()
                {
                    BookmarkMapId = bookmarkMapId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.DeleteBookmarkMap(bookmarkMapId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetDelayQueueRequest
        {
            /// <summary>
            /// Two lists of nullable ints, stored as the caller's instances. Either list may be
            /// null or empty, and the city list always comes before the battle list in both
            /// branches.
            /// </summary>
            public List<int?> CityQueueId;
            public List<int?> BattleQueueId;
            public Action<GetDelayQueueResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<GetDelayQueueRequest, IEnumerator> GetDelayQueueLogic { get; set; }
        public IEnumerator GetDelayQueue(List<int?> cityQueueId, List<int?> battleQueueId, Action<GetDelayQueueResponse> success)
        {
            return GetDelayQueue(cityQueueId, battleQueueId, success, null, null, null);
        }
        /// <summary>
        /// Example: GetDelayQueue(cityIds, null, cb) builds CityQueueId cityIds and BattleQueueId
        /// null, with no attempt to replace the null with an empty list.
        /// </summary>
        public IEnumerator GetDelayQueue(List<int?> cityQueueId, List<int?> battleQueueId, Action<GetDelayQueueResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetDelayQueueLogic != null)
            {
                return GetDelayQueueLogic(new GetDelayQueueRequest()
                {
                    CityQueueId = cityQueueId,
                    BattleQueueId = battleQueueId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.GetDelayQueue(cityQueueId, battleQueueId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class UnionLevelUpRequest
        {
            public int BaseCardId;
            /// <summary>
            /// A list of plain ints, shared with the caller like the other list fields, not copied.
            /// </summary>
            public List<int> MaterialCardId;
            public bool ChargeFlg;
            public Action<UnionLevelUpResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<UnionLevelUpRequest, IEnumerator> UnionLevelUpLogic { get; set; }
        public IEnumerator UnionLevelUp(int baseCardId, List<int> materialCardId, bool chargeFlg, Action<UnionLevelUpResponse> success)
        {
            return UnionLevelUp(baseCardId, materialCardId, chargeFlg, success, null, null, null);
        }
        /// <summary>
        /// Example: UnionLevelUp(7, list, true, cb) stores BaseCardId 7, the same list instance and
        /// ChargeFlg true, or forwards them in that order.
        /// </summary>
        public IEnumerator UnionLevelUp(int baseCardId, List<int> materialCardId, bool chargeFlg, Action<UnionLevelUpResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (UnionLevelUpLogic != null)
            {
                return UnionLevelUpLogic(new UnionLevelUpRequest()
                {
                    BaseCardId = baseCardId,
                    MaterialCardId = materialCardId,
                    ChargeFlg = chargeFlg,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.UnionLevelUp(baseCardId, materialCardId, chargeFlg, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class UnionAddSkillRequest
        {
            /// <summary>
            /// Three ints lead this request: SkillId, BaseCardId and MaterialCardId. Unlike
            /// GetOddsAddSkill, the skill id comes first.
            /// </summary>
            public int SkillId;
            public int BaseCardId;
            public int MaterialCardId;
            public bool ChargeFlg;
            public Action<UnionAddSkillResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<UnionAddSkillRequest, IEnumerator> UnionAddSkillLogic { get; set; }
        public IEnumerator UnionAddSkill(int skillId, int baseCardId, int materialCardId, bool chargeFlg, Action<UnionAddSkillResponse> success)
        {
            return UnionAddSkill(skillId, baseCardId, materialCardId, chargeFlg, success, null, null, null);
        }
        /// <summary>
        /// Example: UnionAddSkill(9, 7, 8, false, cb) stores SkillId 9, BaseCardId 7,
        /// MaterialCardId 8 and ChargeFlg false. Any reordering of the three ints still compiles.
        /// </summary>
        public IEnumerator UnionAddSkill(int skillId, int baseCardId, int materialCardId, bool chargeFlg, Action<UnionAddSkillResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (UnionAddSkillLogic != null)
            {
                return UnionAddSkillLogic(new UnionAddSkillRequest()
                {
                    SkillId = skillId,
                    BaseCardId = baseCardId,
                    MaterialCardId = materialCardId,
                    ChargeFlg = chargeFlg,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.UnionAddSkill(skillId, baseCardId, materialCardId, chargeFlg, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetOddsAddSkillRequest
        {
            /// <summary>
            /// Same base and material ints as UnionAddSkill, without the skill id and flag. It is a
            /// separate type with a separate delegate.
            /// </summary>
            public int BaseCardId;
            public int MaterialCardId;
            public Action<GetOddsAddSkillResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<GetOddsAddSkillRequest, IEnumerator> GetOddsAddSkillLogic { get; set; }
        public IEnumerator GetOddsAddSkill(int baseCardId, int materialCardId, Action<GetOddsAddSkillResponse> success)
        {
            return GetOddsAddSkill(baseCardId, materialCardId, success, null, null, null);
        }
        /// <summary>
        /// If the delegate returns null, the caller receives null from this method, with no
        /// fallback to the wrapped connection.
        /// </summary>
        public IEnumerator GetOddsAddSkill(int baseCardId, int materialCardId, Action<GetOddsAddSkillResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetOddsAddSkillLogic != null)
            {
                return GetOddsAddSkillLogic(new GetOddsAddSkillRequest()
                {
                    BaseCardId = baseCardId,
                    MaterialCardId = materialCardId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.GetOddsAddSkill(baseCardId, materialCardId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class SetUnitCardCharacterRequest
        {
            public int VillageId;
            public int UnitId;
            /// <summary>
            /// The list may hold null entries, and they pass through as null. The instance is the
            /// caller's own.
            /// </summary>
            public List<int?> CardId;
            public Action<SetUnitCardCharacterResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<SetUnitCardCharacterRequest, IEnumerator> SetUnitCardCharacterLogic { get; set; }
        public IEnumerator SetUnitCardCharacter(int villageId, int unitId, List<int?> cardId, Action<SetUnitCardCharacterResponse> success)
        {
            return SetUnitCardCharacter(villageId, unitId, cardId, success, null, null, null);
        }
        /// <summary>
        /// Example: SetUnitCardCharacter(1, 2, list, cb) stores VillageId 1, UnitId 2 and the list,
        /// or forwards them in that order.
        /// </summary>
        public IEnumerator SetUnitCardCharacter(int villageId, int unitId, List<int?> cardId, Action<SetUnitCardCharacterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (SetUnitCardCharacterLogic != null)
            {
                return SetUnitCardCharacterLogic(new SetUnitCardCharacterRequest()
                {
                    VillageId = villageId,
                    UnitId = unitId,
                    CardId = cardId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.SetUnitCardCharacter(villageId, unitId, cardId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class TerritoryToVillageRequest
        {
            /// <summary>
            /// The first of five requests in a row that carry only a VillageId. They are distinct
            /// types, so a delegate typed for one cannot be assigned to another's property.
            /// </summary>
            public int VillageId;
            public Action<TerritoryToVillageResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<TerritoryToVillageRequest, IEnumerator> TerritoryToVillageLogic { get; set; }
        public IEnumerator TerritoryToVillage(int villageId, Action<TerritoryToVillageResponse> success)
        {
            return TerritoryToVillage(villageId, success, null, null, null);
        }
        /// <summary>
        /// With no delegate, the village id is forwarded unchanged, followed by the resolved error
        /// handler and the caller's actions.
        /// </summary>
        public IEnumerator TerritoryToVillage(int villageId, Action<TerritoryToVillageResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (TerritoryToVillageLogic != null)
            {
                return TerritoryToVillageLogic(new TerritoryToVillageRequest()
                {
                    VillageId = villageId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.TerritoryToVillage(villageId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class LevelUpTerritoryRequest
        {
            public int VillageId;
            public Action<LevelUpTerritoryResponse> Success;
            public RpcoderErrorHandler Error;
        }
        /// <summary>
        /// Independent of the territory-to-village and removal properties, so each village
        /// operation can be answered separately.
        /// </summary>
        public Func<LevelUpTerritoryRequest, IEnumerator> LevelUpTerritoryLogic { get; set; }
        public IEnumerator LevelUpTerritory(int villageId, Action<LevelUpTerritoryResponse> success)
        {
            return LevelUpTerritory(villageId, success, null, null, null);
        }
        public IEnumerator LevelUpTerritory(int villageId, Action<LevelUpTerritoryResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (LevelUpTerritoryLogic != null)
            {
                return LevelUpTerritoryLogic(new LevelUpTerritoryRequest()
                {
                    VillageId = villageId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.LevelUpTerritory(villageId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class RemoveTerritoryRequest
        {
            public int VillageId;
            public Action<RemoveTerritoryResponse> Success;
            public RpcoderErrorHandler Error;
        }
        /// <summary>
        /// A delegate here sees only the village id. Whether removing anything depends on other
        /// state is up to the delegate alone.
        /// </summary>
        public Func<RemoveTerritoryRequest, IEnumerator> RemoveTerritoryLogic { get; set; }
        public IEnumerator RemoveTerritory(int villageId, Action<RemoveTerritoryResponse> success)
        {
            return RemoveTerritory(villageId, success, null, null, null);
        }
        public IEnumerator RemoveTerritory(int villageId, Action<RemoveTerritoryResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (RemoveTerritoryLogic != null)
            {
                return RemoveTerritoryLogic(new RemoveTerritoryRequest()
                {
                    VillageId = villageId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.RemoveTerritory(villageId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class VillageToTerritoryRequest
        {
            public int VillageId;
            public Action<VillageToTerritoryResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<VillageToTerritoryRequest, IEnumerator> VillageToTerritoryLogic { get; set; }
        public IEnumerator VillageToTerritory(int villageId, Action<VillageToTerritoryResponse> success)
        {
            return VillageToTerritory(villageId, success, null, null, null);
        }
        /// <summary>
        /// Same single-id shape as TerritoryToVillage, in the opposite direction. Each has its own
        /// routing.
        /// </summary>
        public IEnumerator VillageToTerritory(int villageId, Action<VillageToTerritoryResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (VillageToTerritoryLogic != null)
            {
                return VillageToTerritoryLogic(new VillageToTerritoryRequest()
                {
                    VillageId = villageId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.VillageToTerritory(villageId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class CancelQueueTerritoryRequest
        {
            public int VillageId;
            public Action<CancelQueueTerritoryResponse> Success;
            public RpcoderErrorHandler Error;
        }
        /// <summary>
        /// Named like the queue cancels but keyed by VillageId, not QueueId. Callers pass a village
        /// id.
        /// </summary>
        public Func<CancelQueueTerritoryRequest, IEnumerator> CancelQueueTerritoryLogic { get; set; }
        public IEnumerator CancelQueueTerritory(int villageId, Action<CancelQueueTerritoryResponse> success)
        {
            return CancelQueueTerritory(villageId, success, null, null, null);
        }
        public IEnumerator CancelQueueTerritory(int villageId, Action<CancelQueueTerritoryResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (CancelQueueTerritoryLogic != null)
            {
                return CancelQueueTerritoryLogic(new CancelQueueTerritoryRequest()
                {
                    VillageId = villageId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.CancelQueueTerritory(villageId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetDungeonRequest
        {
            public Action<GetDungeonResponse> Success;
            public RpcoderErrorHandler Error;
        }
        /// <summary>
        /// Takes only callbacks. A delegate set here answers every dungeon query the same way,
        /// except for state it captures.
        /// </summary>
        public Func<GetDungeonRequest, IEnumerator> GetDungeonLogic { get; set; }
        public IEnumerator GetDungeon(Action<GetDungeonResponse> success)
        {
            return GetDungeon(success, null, null, null);
        }
        public IEnumerator GetDungeon(Action<GetDungeonResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetDungeonLogic != null)
            {
                return GetDungeonLogic(new GetDungeonRequest()
                {
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.GetDungeon(success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class SeeDungeonReportRequest
        {
            /// <summary>
            /// A plain int stored as given. No link to any earlier dungeon response is kept by this
            /// class.
            /// </summary>
            public int DungeonReportId;
            public Action<SeeDungeonReportResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<SeeDungeonReportRequest, IEnumerator> SeeDungeonReportLogic { get; set; }
        public IEnumerator SeeDungeonReport(int dungeonReportId, Action<SeeDungeonReportResponse> success)
        {
            return SeeDungeonReport(dungeonReportId, success, null, null, null);
        }
        public IEnumerator SeeDungeonReport(int dungeonReportId, Action<SeeDungeonReportResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (SeeDungeonReportLogic != null)
            {
                return SeeDungeonReportLogic(new SeeDungeonReportRequest()
                {
                    DungeonReportId = dungeonReportId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.SeeDungeonReport(dungeonReportId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class HuntDungeonRequest
        {
            public int DungeonId;
            public int UnitId;
            public int HuntTimeId;
            public Action<HuntDungeonResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<HuntDungeonRequest, IEnumerator> HuntDungeonLogic { get; set; }
        public IEnumerator HuntDungeon(int dungeonId, int unitId, int huntTimeId, Action<HuntDungeonResponse> success)
        {
            return HuntDungeon(dungeonId, unitId, huntTimeId, success, null, null, null);
        }
        /// <summary>
        /// Three ints in a row: dungeonId, unitId, huntTimeId. Example: HuntDungeon(2, 5, 1, cb)
        /// stores DungeonId 2, UnitId 5 and HuntTimeId 1, and a swap among them compiles.
        /// </summary>
        public IEnumerator HuntDungeon(int dungeonId, int unitId, int huntTimeId, Action<HuntDungeonResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (HuntDungeonLogic != null)
            {
                return HuntDungeonLogic(new HuntDungeonRequest()
                {
                    DungeonId = dungeonId,
                    UnitId = unitId,
                    HuntTimeId = huntTimeId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.HuntDungeon(dungeonId, unitId, huntTimeId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class ReduceTimeDungeonHuntRequest
        {
            public Action<ReduceTimeDungeonHuntResponse> Success;
            public RpcoderErrorHandler Error;
        }
        /// <summary>
        /// An argument-free request, so the call carries nothing that says which hunt is meant. Any
        /// such choice rests with the wrapped connection or the delegate.
        /// </summary>
        public Func<ReduceTimeDungeonHuntRequest, IEnumerator> ReduceTimeDungeonHuntLogic { get; set; }
        public IEnumerator ReduceTimeDungeonHunt(Action<ReduceTimeDungeonHuntResponse> success)
        {
            return ReduceTimeDungeonHunt(success, null, null, null);
        }
        public IEnumerator ReduceTimeDungeonHunt(Action<ReduceTimeDungeonHuntResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (ReduceTimeDungeonHuntLogic != null)
            {
                return ReduceTimeDungeonHuntLogic(new ReduceTimeDungeonHuntRequest()
                {
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.ReduceTimeDungeonHunt(success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetDuelRequest
        {
            public Action<GetDuelResponse> Success;
            public RpcoderErrorHandler Error;
        }
        /// <summary>
        /// Independent of the register and dissolve properties below, so reading duel state can be
        /// overridden while changes still go through.
        /// </summary>
        public Func<GetDuelRequest, IEnumerator> GetDuelLogic { get; set; }
        public IEnumerator GetDuel(Action<GetDuelResponse> success)
        {
            return GetDuel(success, null, null, null);
        }
        public IEnumerator GetDuel(Action<GetDuelResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetDuelLogic != null)
            {
                return GetDuelLogic(new GetDuelRequest()
                {
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.GetDuel(success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class RegisterDuelRequest
        {
            /// <summary>
            /// A list of nullable ints, like GetCardCharacter's CardId. Null entries and a null
            /// list are both passed on as given.
            /// </summary>
            public List<int?> CardId;
            public Action<RegisterDuelResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<RegisterDuelRequest, IEnumerator> RegisterDuelLogic { get; set; }
        public IEnumerator RegisterDuel(List<int?> cardId, Action<RegisterDuelResponse> success)
        {
            return RegisterDuel(cardId, success, null, null, null);
        }
        public IEnumerator RegisterDuel(List<int?> cardId, Action<RegisterDuelResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (RegisterDuelLogic != null)
            {
                return RegisterDuelLogic(new RegisterDuelRequest()
                {
                    CardId = cardId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.RegisterDuel(cardId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class DissolveDuelRequest
        {
            public Action<DissolveDuelResponse> Success;
            public RpcoderErrorHandler Error;
        }
        /// <summary>
        /// Only callbacks, so nothing in the request says which duel to dissolve.
        /// </summary>
        public Func<DissolveDuelRequest, IEnumerator> DissolveDuelLogic { get; set; }
        public IEnumerator DissolveDuel(Action<DissolveDuelResponse> success)
        {
            return DissolveDuel(success, null, null, null);
        }
        public IEnumerator DissolveDuel(Action<DissolveDuelResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (DissolveDuelLogic != null)
            {
                return DissolveDuelLogic(new DissolveDuelRequest()
                {
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.DissolveDuel(success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class AcquireRewardRequest
        {
            /// <summary>
            /// Despite the singular name, this holds a list of plain ints, shared with the caller
            /// rather than copied.
            /// </summary>
            public List<int> DuelId;
            public Action<AcquireRewardResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<AcquireRewardRequest, IEnumerator> AcquireRewardLogic { get; set; }
        public IEnumerator AcquireReward(List<int> duelId, Action<AcquireRewardResponse> success)
        {
            return AcquireReward(duelId, success, null, null, null);
        }
        /// <summary>
        /// Example: AcquireReward(ids, cb) with an empty ids list still builds a request or
        /// forwards the call; no empty-list check is made.
        /// </summary>
        public IEnumerator AcquireReward(List<int> duelId, Action<AcquireRewardResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (AcquireRewardLogic != null)
            {
                return AcquireRewardLogic(new AcquireRewardRequest()
                {
                    DuelId = duelId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.AcquireReward(duelId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class SaveReceiptRequest
        {
            /// <summary>
            /// The receipt is held as a single string and passed on without inspection.
            /// </summary>
            public string AppleReceipt;
            public Action<SaveReceiptResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<SaveReceiptRequest, IEnumerator> SaveReceiptLogic { get; set; }
        public IEnumerator SaveReceipt(string appleReceipt, Action<SaveReceiptResponse> success)
        {
            return SaveReceipt(appleReceipt, success, null, null, null);
        }
        public IEnumerator SaveReceipt(string appleReceipt, Action<SaveReceiptResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (SaveReceiptLogic != null)
            {
                return SaveReceiptLogic(new SaveReceiptRequest()
                {
                    AppleReceipt = appleReceipt,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.SaveReceipt(appleReceipt, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class ChargeCPRequest
        {
            public string AppleReceipt;
            public Action<ChargeCPResponse> Success;
            public RpcoderErrorHandler Error;
        }
        /// <summary>
        /// Same single-string argument as SaveReceipt, but a separate request type and Logic
        /// property. A delegate set on one does not answer the other.
        /// </summary>
        public Func<ChargeCPRequest, IEnumerator> ChargeCPLogic { get; set; }
        public IEnumerator ChargeCP(string appleReceipt, Action<ChargeCPResponse> success)
        {
            return ChargeCP(appleReceipt, success, null, null, null);
        }
        public IEnumerator ChargeCP(string appleReceipt, Action<ChargeCPResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (ChargeCPLogic != null)
            {
                return ChargeCPLogic(new ChargeCPRequest()
                {
                    AppleReceipt = appleReceipt,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.ChargeCP(appleReceipt, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class TransferOfferRewardRequest
        {
            /// <summary>
            /// A string id paired with an int WorldId, unlike the int user ids elsewhere. Both are
            /// copied as given.
            /// </summary>
            public string FirstOwnerId;
            public int WorldId;
            public Action<TransferOfferRewardResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<TransferOfferRewardRequest, IEnumerator> TransferOfferRewardLogic { get; set; }
        public IEnumerator TransferOfferReward(string firstOwnerId, int worldId, Action<TransferOfferRewardResponse> success)
        {
            return TransferOfferReward(firstOwnerId, worldId, success, null, null, null);
        }
        /// <summary>
        /// Example: TransferOfferReward(idText, 4, cb) stores FirstOwnerId idText and WorldId 4, or
        /// forwards them in that order.
        /// </summary>
        public IEnumerator TransferOfferReward(string firstOwnerId, int worldId, Action<TransferOfferRewardResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (TransferOfferRewardLogic != null)
            {
                return TransferOfferRewardLogic(new TransferOfferRewardRequest()
                {
                    FirstOwnerId = firstOwnerId,
                    WorldId = worldId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.TransferOfferReward(firstOwnerId, worldId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class PurchaseUpDeckCostRequest
        {
            /// <summary>
            /// Two ints with no range check. An index of zero or below is routed like any other.
            /// </summary>
            public int UpDeckCostIndex;
            public int ChargeItemId;
            public Action<PurchaseUpDeckCostResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<PurchaseUpDeckCostRequest, IEnumerator> PurchaseUpDeckCostLogic { get; set; }
        public IEnumerator PurchaseUpDeckCost(int upDeckCostIndex, int chargeItemId, Action<PurchaseUpDeckCostResponse> success)
        {
            return PurchaseUpDeckCost(upDeckCostIndex, chargeItemId, success, null, null, null);
        }
        /// <summary>
        /// Example: PurchaseUpDeckCost(0, 3, cb) stores UpDeckCostIndex 0 and ChargeItemId 3.
        /// Swapping the two ints compiles.
        /// </summary>
        public IEnumerator PurchaseUpDeckCost(int upDeckCostIndex, int chargeItemId, Action<PurchaseUpDeckCostResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (PurchaseUpDeckCostLogic != null)
            {
                return PurchaseUpDeckCostLogic(new PurchaseUpDeckCostRequest()
                {
                    UpDeckCostIndex = upDeckCostIndex,
                    ChargeItemId = chargeItemId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.PurchaseUpDeckCost(upDeckCostIndex, chargeItemId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class PurchaseChargeItemRequest
        {
            /// <summary>
            /// Same ChargeItemId field as the request above, without an index. The two calls route
            /// independently.
            /// </summary>
            public int ChargeItemId;
            public Action<PurchaseChargeItemResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<PurchaseChargeItemRequest, IEnumerator> PurchaseChargeItemLogic { get; set; }
        public IEnumerator PurchaseChargeItem(int chargeItemId, Action<PurchaseChargeItemResponse> success)
        {
            return PurchaseChargeItem(chargeItemId, success, null, null, null);
        }
        public IEnumerator PurchaseChargeItem(int chargeItemId, Action<PurchaseChargeItemResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (PurchaseChargeItemLogic != null)
            {
                return PurchaseChargeItemLogic(new PurchaseChargeItemRequest()
                {
                    ChargeItemId = chargeItemId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.PurchaseChargeItem(chargeItemId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class ChargeCpForGooglePlayRequest
        {
            /// <summary>
            /// Three strings in a row: StartId, SignedData and Signature. None is checked or
            /// decoded here.
            /// </summary>
            public string StartId;
            public string SignedData;
            public string Signature;
            public Action<ChargeCpForGooglePlayResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<ChargeCpForGooglePlayRequest, IEnumerator> ChargeCpForGooglePlayLogic { get; set; }
        public IEnumerator ChargeCpForGooglePlay(string startId, string signedData, string signature, Action<ChargeCpForGooglePlayResponse> success)
        {
            return ChargeCpForGooglePlay(startId, signedData, signature, success, null, null, null);
        }
        /// <summary>
        /// Because all three leading arguments are strings, only their positions keep them apart in
        /// the forwarding call, while the initializer assigns each by name.
        /// </summary>
        public IEnumerator ChargeCpForGooglePlay(string startId, string signedData, string signature, Action<ChargeCpForGooglePlayResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (ChargeCpForGooglePlayLogic != null)
            {
                return ChargeCpForGooglePlayLogic(new ChargeCpForGooglePlayRequest()
                {
                    StartId = startId,
                    SignedData = signedData,
                    Signature = signature,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.ChargeCpForGooglePlay(startId, signedData, signature, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class DrawLotRequest
        {
            public int LotType;
            /// <summary>
            /// Nullable, so a lot can be drawn without naming a card. Null is stored or forwarded
            /// as null.
            /// </summary>
            public int? SellCardId;
            public Action<DrawLotResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<DrawLotRequest, IEnumerator> DrawLotLogic { get; set; }
        public IEnumerator DrawLot(int lotType, int? sellCardId, Action<DrawLotResponse> success)
        {
            return DrawLot(lotType, sellCardId, success, null, null, null);
        }
        /// <summary>
        /// Example: DrawLot(1, null, cb) builds LotType 1 and SellCardId null. With no delegate, it
        /// forwards (1, null, cb, ErrorHandler, null, null) when called through the short overload.
        /// </summary>
        public IEnumerator DrawLot(int lotType, int? sellCardId, Action<DrawLotResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (DrawLotLogic != null)
            {
                return DrawLotLogic(new DrawLotRequest()
                {
                    LotType = lotType,
                    SellCardId = sellCardId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.DrawLot(lotType, sellCardId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetPushNotificationSettingRequest
        {
            public Action<GetPushNotificationSettingResponse> Success;
            public RpcoderErrorHandler Error;
        }
        /// <summary>
        /// Reading and writing the notification settings are routed separately, like the user
        /// preference pair.
        /// </summary>
        public Func<GetPushNotificationSettingRequest, IEnumerator> GetPushNotificationSettingLogic { get; set; }
        public IEnumerator GetPushNotificationSetting(Action<GetPushNotificationSettingResponse> success)
        {
            return GetPushNotificationSetting(success, null, null, null);
        }
        public IEnumerator GetPushNotificationSetting(Action<GetPushNotificationSettingResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetPushNotificationSettingLogic != null)
            {
                return GetPushNotificationSettingLogic(new GetPushNotificationSettingRequest()
                {
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.GetPushNotificationSetting(success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class SetPushNotificationSettingRequest
        {
            /// <summary>
            /// The caller's list of settings is stored as the same instance. Edits made to it after
            /// the call are seen by a delegate that reads it later.
            /// </summary>
            public List<PushNotification> PushNotification;
            public Action<SetPushNotificationSettingResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<SetPushNotificationSettingRequest, IEnumerator> SetPushNotificationSettingLogic { get; set; }
        public IEnumerator SetPushNotificationSetting(List<PushNotification> pushNotification, Action<SetPushNotificationSettingResponse> success)
        {
            return SetPushNotificationSetting(pushNotification, success, null, null, null);
        }
        public IEnumerator SetPushNotificationSetting(List<PushNotification> pushNotification, Action<SetPushNotificationSettingResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (SetPushNotificationSettingLogic != null)
            {
                return SetPushNotificationSettingLogic(new SetPushNotificationSettingRequest()
                {
                    PushNotification = pushNotification,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.SetPushNotificationSetting(pushNotification, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class SynchronizeRequest
        {
            public Action<SynchronizeResponse> Success;
            public RpcoderErrorHandler Error;
        }
        /// <summary>
        /// Only callbacks. A delegate set here replaces this call entirely, and the wrapped
        /// connection is not used unless ErrorHandler must be read.
        /// </summary>
        public Func<SynchronizeRequest, IEnumerator> SynchronizeLogic { get; set; }
        public IEnumerator Synchronize(Action<SynchronizeResponse> success)
        {
            return Synchronize(success, null, null, null);
        }
        public IEnumerator Synchronize(Action<SynchronizeResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (SynchronizeLogic != null)
            {
                return SynchronizeLogic(new SynchronizeRequest()
                {
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.Synchronize(success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetResourceInfoRequest
        {
            /// <summary>
            /// Version, Target and Language are three strings in a row. They are copied as given,
            /// with no format check.
            /// </summary>
            public string Version;
            public string Target;
            public string Language;
            public Action<GetResourceInfoResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<GetResourceInfoRequest, IEnumerator> GetResourceInfoLogic { get; set; }
        public IEnumerator GetResourceInfo(string version, string target, string language, Action<GetResourceInfoResponse> success)
        {
            return GetResourceInfo(version, target, language, success, null, null, null);
        }
        /// <summary>
        /// Example: GetResourceInfo(v, t, l, cb) stores Version v, Target t and Language l, and the
        /// forward passes them in that order. A swap among the three compiles.
        /// </summary>
        public IEnumerator GetResourceInfo(string version, string target, string language, Action<GetResourceInfoResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetResourceInfoLogic != null)
            {
                return GetResourceInfoLogic(new GetResourceInfoRequest()
                {
                    Version = version,
                    Target = target,
                    Language = language,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.GetResourceInfo(version, target, language, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetCardCharacterMasterRequest
        {
            /// <summary>
            /// Nullable, so a caller can leave the card out. Null is passed on as null.
            /// </summary>
            public int? CardNumber;
            public Action<GetCardCharacterMasterResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<GetCardCharacterMasterRequest, IEnumerator> GetCardCharacterMasterLogic { get; set; }
        public IEnumerator GetCardCharacterMaster(int? cardNumber, Action<GetCardCharacterMasterResponse> success)
        {
            return GetCardCharacterMaster(cardNumber, success, null, null, null);
        }
        public IEnumerator GetCardCharacterMaster(int? cardNumber, Action<GetCardCharacterMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetCardCharacterMasterLogic != null)
            {
                return GetCardCharacterMasterLogic(new GetCardCharacterMasterRequest()
                {
                    CardNumber = cardNumber,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.GetCardCharacterMaster(cardNumber, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetCardAbilityMasterRequest
        {
            public Action<GetCardAbilityMasterResponse> Success;
            public RpcoderErrorHandler Error;
        }
        /// <summary>
        /// Takes only callbacks, unlike the nullable-id master requests around it.
        /// </summary>
        public Func<GetCardAbilityMasterRequest, IEnumerator> GetCardAbilityMasterLogic { get; set; }
        public IEnumerator GetCardAbilityMaster(Action<GetCardAbilityMasterResponse> success)
        {
            return GetCardAbilityMaster(success, null, null, null);
        }
        public IEnumerator GetCardAbilityMaster(Action<GetCardAbilityMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetCardAbilityMasterLogic != null)
            {
                return GetCardAbilityMasterLogic(new GetCardAbilityMasterRequest()
                {
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.GetCardAbilityMaster(success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetFacilityMasterRequest
        {
            /// <summary>
            /// Nullable, like CardNumber and SkillId in the neighbouring master requests. Null
            /// stays distinct from zero.
            /// </summary>
            public int? FacilityId;
            public Action<GetFacilityMasterResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<GetFacilityMasterRequest, IEnumerator> GetFacilityMasterLogic { get; set; }
        public IEnumerator GetFacilityMaster(int? facilityId, Action<GetFacilityMasterResponse> success)
        {
            return GetFacilityMaster(facilityId, success, null, null, null);
        }
        public IEnumerator GetFacilityMaster(int? facilityId, Action<GetFacilityMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetFacilityMasterLogic != null)
            {
                return GetFacilityMasterLogic(new GetFacilityMasterRequest()
                {
                    FacilityId = facilityId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.GetFacilityMaster(facilityId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetSkillMasterRequest
        {
            /// <summary>
            /// Null is stored or forwarded as given. This class attaches no meaning to an omitted
            /// id.
            /// </summary>
            public int? SkillId;
            public Action<GetSkillMasterResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<GetSkillMasterRequest, IEnumerator> GetSkillMasterLogic { get; set; }
        public IEnumerator GetSkillMaster(int? skillId, Action<GetSkillMasterResponse> success)
        {
            return GetSkillMaster(skillId, success, null, null, null);
        }
        public IEnumerator GetSkillMaster(int? skillId, Action<GetSkillMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetSkillMasterLogic != null)
            {
                return GetSkillMasterLogic(new GetSkillMasterRequest()
                {
                    SkillId = skillId,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.GetSkillMaster(skillId, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetMapTileMasterRequest
        {
            public Action<GetMapTileMasterResponse> Success;
            public RpcoderErrorHandler Error;
        }
        /// <summary>
        /// A callbacks-only request. A delegate answers it without any argument to go on.
        /// </summary>
        public Func<GetMapTileMasterRequest, IEnumerator> GetMapTileMasterLogic { get; set; }
        public IEnumerator GetMapTileMaster(Action<GetMapTileMasterResponse> success)
        {
            return GetMapTileMaster(success, null, null, null);
        }
        public IEnumerator GetMapTileMaster(Action<GetMapTileMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetMapTileMasterLogic != null)
            {
                return GetMapTileMasterLogic(new GetMapTileMasterRequest()
                {
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.GetMapTileMaster(success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetChargeItemMasterRequest
        {
            public Action<GetChargeItemMasterResponse> Success;
            public RpcoderErrorHandler Error;
        }
        /// <summary>
        /// Its own Logic property, separate from the purchase calls that take a ChargeItemId, so
        /// the data and the purchases can be routed differently.
        /// </summary>
        public Func<GetChargeItemMasterRequest, IEnumerator> GetChargeItemMasterLogic { get; set; }
        public IEnumerator GetChargeItemMaster(Action<GetChargeItemMasterResponse> success)
        {
            return GetChargeItemMaster(success, null, null, null);
        }
        public IEnumerator GetChargeItemMaster(Action<GetChargeItemMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetChargeItemMasterLogic != null)
            {
                return GetChargeItemMasterLogic(new GetChargeItemMasterRequest()
                {
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.GetChargeItemMaster(success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetSmallMastersRequest
        {
            public Action<GetSmallMastersResponse> Success;
            public RpcoderErrorHandler Error;
        }
        /// <summary>
        /// Only callbacks. Whatever the response holds comes wholly from the delegate or the
        /// wrapped connection.
        /// </summary>
        public Func<GetSmallMastersRequest, IEnumerator> GetSmallMastersLogic { get; set; }
        public IEnumerator GetSmallMasters(Action<GetSmallMastersResponse> success)
        {
            return GetSmallMasters(success, null, null, null);
        }
        public IEnumerator GetSmallMasters(Action<GetSmallMastersResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetSmallMastersLogic != null)
            {
                return GetSmallMastersLogic(new GetSmallMastersRequest()
                {
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.GetSmallMasters(success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetCpProductMasterRequest
        {
            /// <summary>
            /// A single string copied as given. Null or empty text is not rejected here.
            /// </summary>
            public string DeviceName;
            public Action<GetCpProductMasterResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<GetCpProductMasterRequest, IEnumerator> GetCpProductMasterLogic { get; set; }
        public IEnumerator GetCpProductMaster(string deviceName, Action<GetCpProductMasterResponse> success)
        {
            return GetCpProductMaster(deviceName, success, null, null, null);
        }
        public IEnumerator GetCpProductMaster(string deviceName, Action<GetCpProductMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetCpProductMasterLogic != null)
            {
                return GetCpProductMasterLogic(new GetCpProductMasterRequest()
                {
                    DeviceName = deviceName,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.GetCpProductMaster(deviceName, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetLotCardMasterRequest
        {
            /// <summary>
            /// A plain int, while DrawLot's LotType is also a plain int. Both are routed by
            /// separate properties.
            /// </summary>
            public int LotType;
            public Action<GetLotCardMasterResponse> Success;
            public RpcoderErrorHandler Error;
        }
        public Func<GetLotCardMasterRequest, IEnumerator> GetLotCardMasterLogic { get; set; }
        public IEnumerator GetLotCardMaster(int lotType, Action<GetLotCardMasterResponse> success)
        {
            return GetLotCardMaster(lotType, success, null, null, null);
        }
        /// <summary>
        /// Example: GetLotCardMaster(2, cb) stores LotType 2 when overridden, or forwards 2, cb,
        /// ErrorHandler and two nulls otherwise.
        /// </summary>
        public IEnumerator GetLotCardMaster(int lotType, Action<GetLotCardMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetLotCardMasterLogic != null)
            {
                return GetLotCardMasterLogic(new GetLotCardMasterRequest()
                {
                    LotType = lotType,
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.GetLotCardMaster(lotType, success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }

        public class GetUnitUnlockMasterRequest
        {
            public Action<GetUnitUnlockMasterResponse> Success;
            public RpcoderErrorHandler Error;
        }
        /// <summary>
        /// The last Logic property. Like the others, it is read on each call and defaults to null,
        /// which forwards to the wrapped connection.
        /// </summary>
        public Func<GetUnitUnlockMasterRequest, IEnumerator> GetUnitUnlockMasterLogic { get; set; }
        public IEnumerator GetUnitUnlockMaster(Action<GetUnitUnlockMasterResponse> success)
        {
            return GetUnitUnlockMaster(success, null, null, null);
        }
        /// <summary>
        /// If the caller passes its own handler, it is used in both branches. Otherwise
        /// ErrorHandler is read now, from the wrapped connection.
        /// </summary>
        public IEnumerator GetUnitUnlockMaster(Action<GetUnitUnlockMasterResponse> success, RpcoderErrorHandler error, Action throwIfCancelRequested, Action<float> reportProgress)
        {
            if (GetUnitUnlockMasterLogic != null)
            {
                return GetUnitUnlockMasterLogic(new GetUnitUnlockMasterRequest()
                {
                    Success = success,
                    Error = error ?? ErrorHandler
                });
            }
            return _api.GetUnitUnlockMaster(success, error ?? ErrorHandler, throwIfCancelRequested, reportProgress);
        }
    }
}
