/*
 * Maps protobuf message types to their parsers and, for the request and response messages, to
 * string topics in both directions. A caller with a topic can get the message type from
 * GetMessageType, or go straight to a parser with the string overload of GetMessageParser. A
 * caller with a message type gets its topic back from GetMessageTopic. All state is static
 * dictionaries filled when the class is initialized and only read afterwards, and a lookup for an
 * absent key returns null.
 */
using System;
using System.Collections.Generic;
using Google.Protobuf;
namespace Proto
{
    public class ProtoDic
    {
        private static List<Type> _protoType = new List<Type>
        {
        typeof(Sollavan.HDRequestLogin),
        typeof(Sollavan.HDResponseLogin),
        typeof(Sollavan.HDRequestReconnection),
        typeof(Sollavan.HDResponseReconnection),
        typeof(Sollavan.HDResponseGamedata),
        typeof(Sollavan.HDRequestGameover),
        typeof(Sollavan.HDResponseGameover),
        typeof(Sollavan.HDRequestRank),
        typeof(Sollavan.HDResponseRank),
        typeof(Sollavan.HDRequestSignin),
        typeof(Sollavan.HDResponseSignin),
        typeof(Sollavan.HDRequestSigninExecute),
        typeof(Sollavan.HDResponseSigninExecute),
        typeof(Sollavan.HDResponseItem),
        typeof(Sollavan.HDRequestVersion),
        typeof(Sollavan.HDResponseVersion),
        typeof(Sollavan.HDRequestGuide),
        typeof(Sollavan.DataUser),
        typeof(Sollavan.DataUserGameRecord),
        typeof(Sollavan.DataRank),
        typeof(Sollavan.DataSigninConfig),
        typeof(Sollavan.DbUserBase),
        typeof(Sollavan.DbUserInfo),
        typeof(Sollavan.DbUserGame),
        typeof(Sollavan.DbSigninConfig),
        typeof(Sollavan.DbSigninLog)};

        /// <summary>
        /// Covers all 26 message types, including the Data and Db types that have no topic, so
        /// those can be parsed by Type but not found by topic. Each value must be the Parser of its
        /// own key type, or parsing would produce the wrong message class.
        /// </summary>
        private static readonly Dictionary<Type, MessageParser> Parsers = new Dictionary<Type, MessageParser>
        {
        { typeof(Sollavan.HDRequestLogin), Sollavan.HDRequestLogin.Parser },
        { typeof(Sollavan.HDResponseLogin), Sollavan.HDResponseLogin.Parser },
        { typeof(Sollavan.HDRequestReconnection), Sollavan.HDRequestReconnection.Parser },
        { typeof(Sollavan.HDResponseReconnection), Sollavan.HDResponseReconnection.Parser },
        { typeof(Sollavan.HDResponseGamedata), Sollavan.HDResponseGamedata.Parser },
        { typeof(Sollavan.HDRequestGameover), Sollavan.HDRequestGameover.Parser },
        { typeof(Sollavan.HDResponseGameover), Sollavan.HDResponseGameover.Parser },
        { typeof(Sollavan.HDRequestRank), Sollavan.HDRequestRank.Parser },
        { typeof(Sollavan.HDResponseRank), Sollavan.HDResponseRank.Parser },
        { typeof(Sollavan.HDRequestSignin), Sollavan.HDRequestSignin.Parser },
        { typeof(Sollavan.HDResponseSignin), Sollavan.HDResponseSignin.Parser },
        { typeof(Sollavan.HDRequestSigninExecute), Sollavan.HDRequestSigninExecute.Parser },
        { typeof(Sollavan.HDResponseSigninExecute), Sollavan.HDResponseSigninExecute.Parser },
        { typeof(Sollavan.HDResponseItem), Sollavan.HDResponseItem.Parser },
        { typeof(Sollavan.HDRequestVersion), Sollavan.HDRequestVersion.Parser },
        { typeof(Sollavan.HDResponseVersion), Sollavan.HDResponseVersion.Parser },
        { typeof(Sollavan.HDRequestGuide), Sollavan.HDRequestGuide.Parser },
        { typeof(Sollavan.DataUser), Sollavan.DataUser.Parser },
        { typeof(Sollavan.DataUserGameRecord), Sollavan.DataUserGameRecord.Parser },
        { typeof(Sollavan.DataRank), Sollavan.DataRank.Parser },
        { typeof(Sollavan.DataSigninConfig), Sollavan.DataSigninConfig.Parser },
        { typeof(Sollavan.DbUserBase), Sollavan.DbUserBase.Parser },
        { typeof(Sollavan.DbUserInfo), Sollavan.DbUserInfo.Parser },
        { typeof(Sollavan.DbUserGame), Sollavan.DbUserGame.Parser },
        { typeof(Sollavan.DbSigninConfig), Sollavan.DbSigninConfig.Parser },
        { typeof(Sollavan.DbSigninLog), Sollavan.DbSigninLog.Parser },
        };

        /// <summary>
        /// Topic-to-type table for the 17 HD messages, with topics prefixed login/ or game/. It
        /// must stay the exact inverse of topicDict, so a new message needs entries here, in
        /// topicDict and in Parsers, or one direction of lookup returns null. A duplicate key makes
        /// the initializer's Add throw when the class is first used.
        /// </summary>
        private static readonly Dictionary<string, Type> typeDict = new Dictionary<string, Type>()
    {
			{ "login/HD_request_login", typeof(Sollavan.HDRequestLogin) },
			{ "login/HD_response_login", typeof(Sollavan.HDResponseLogin) },
			{ "login/HD_request_reconnection", typeof(Sollavan.HDRequestReconnection) },
			{ "login/HD_response_reconnection", typeof(Sollavan.HDResponseReconnection) },
			{ "game/HD_response_gamedata", typeof(Sollavan.HDResponseGamedata) },
			{ "game/HD_request_gameover", typeof(Sollavan.HDRequestGameover) },
			{ "game/HD_response_gameover", typeof(Sollavan.HDResponseGameover) },
			{ "game/HD_request_rank", typeof(Sollavan.HDRequestRank) },
			{ "game/HD_response_rank", typeof(Sollavan.HDResponseRank) },
			{ "game/HD_request_signin", typeof(Sollavan.HDRequestSignin) },
			{ "game/HD_response_signin", typeof(Sollavan.HDResponseSignin) },
			{ "game/HD_request_signin_execute", typeof(Sollavan.HDRequestSigninExecute) },
			{ "game/HD_response_signin_execute", typeof(Sollavan.HDResponseSigninExecute) },
			{ "game/HD_response_item", typeof(Sollavan.HDResponseItem) },
			{ "login/HD_request_version", typeof(Sollavan.HDRequestVersion) },
			{ "login/HD_response_version", typeof(Sollavan.HDResponseVersion) },
			{ "game/HD_request_guide", typeof(Sollavan.HDRequestGuide) },
    };

    /// <summary>
    /// Reverse of typeDict: for example HDRequestRank maps to game/HD_request_rank, the same string
    /// that typeDict maps back to HDRequestRank.
    /// </summary>
    private static readonly Dictionary<Type, string> topicDict = new Dictionary<Type, string>
    {
			{ typeof(Sollavan.HDRequestLogin), "login/HD_request_login" },
			{ typeof(Sollavan.HDResponseLogin), "login/HD_response_login" },
			{ typeof(Sollavan.HDRequestReconnection), "login/HD_request_reconnection" },
			{ typeof(Sollavan.HDResponseReconnection), "login/HD_response_reconnection" },
			{ typeof(Sollavan.HDResponseGamedata), "game/HD_response_gamedata" },
			{ typeof(Sollavan.HDRequestGameover), "game/HD_request_gameover" },
			{ typeof(Sollavan.HDResponseGameover), "game/HD_response_gameover" },
			{ typeof(Sollavan.HDRequestRank), "game/HD_request_rank" },
			{ typeof(Sollavan.HDResponseRank), "game/HD_response_rank" },
			{ typeof(Sollavan.HDRequestSignin), "game/HD_request_signin" },
			{ typeof(Sollavan.HDResponseSignin), "game/HD_response_signin" },
			{ typeof(Sollavan.HDRequestSigninExecute), "game/HD_request_signin_execute" },
			{ typeof(Sollavan.HDResponseSigninExecute), "game/HD_response_signin_execute" },
			{ typeof(Sollavan.HDResponseItem), "game/HD_response_item" },
			{ typeof(Sollavan.HDRequestVersion), "login/HD_request_version" },
			{ typeof(Sollavan.HDResponseVersion), "login/HD_response_version" },
			{ typeof(Sollavan.HDRequestGuide), "game/HD_request_guide" },
    };

    public static MessageParser GetMessageParser(Type type)
    {
      // Dictionary lookups throw ArgumentNullException on a null key, so this guard turns a null
      // type into a null result. That includes the null that GetMessageType returns for an unknown
      // topic.
      if (type == null)
      {
        return null;
      }
      MessageParser parser;
      // TryGetValue leaves parser null when the type is not registered.
      Parsers.TryGetValue(type, out parser);
      return parser;
    }

    public static Type GetMessageType(string topic)
    {
      Type type;
      // Matching uses the default case-sensitive string comparer, and an unknown topic yields
      // null. A null topic has no guard and reaches TryGetValue, which throws
      // ArgumentNullException.
      typeDict.TryGetValue(topic, out type);
      return type;
    }

    public static MessageParser GetMessageParser(string topic)
    {
      // For example, game/HD_request_rank resolves to HDRequestRank and then to its Parser. An
      // unknown topic gives a null type, which the Type overload turns into null.
      return GetMessageParser(GetMessageType(topic));
    }

    public static string GetMessageTopic(Type type)
    {
      string topic;
      // Only the 17 HD types have topics, so a Data or Db type returns null even though Parsers
      // knows it. A null type reaches TryGetValue without a guard.
      topicDict.TryGetValue(type, out topic);
      return topic;
    }
  }
}
