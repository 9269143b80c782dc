/*
 * Wraps a list of service requests into one batch message, serializes it with a protobuf
 * externalizer and sends it over the given network with a listener for the reply. The header and
 * batch carry a sequence id, the auth ticket hash, content version handles and device settings.
 * When a session exists they also carry the last notification poll time and the last global chat
 * id. The listener validates the reply header, parses the batch response, passes it to the
 * callback and then feeds any live notifications into the session, advancing the poll time.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.commands;
using com.torvinex.network;
using com.torvinex.network.proto;

namespace comms
{
    internal class WolfBatchCommand
    {
        /// <summary>
        /// Static, so it is shared by all instances. It is incremented once per Send, so the first
        /// batch gets id 1.
        /// </summary>
        private static int sequenceId;

        /// <summary>
        /// One externalizer serves both sending and parsing, and the nested listener uses it for
        /// responses.
        /// </summary>
        private static Externalizer externalizer = new ProtobufExternalizer(new PersistenceSerializer());

        public WolfBatchCommand()
        { }

        public void Send(INetwork network, AuthTicket ticket, List<WolfServiceReq> requests, Action<BatchResp> onResponse)
        {
            sequenceId++;
            ClientServerMessageHeader header = new ClientServerMessageHeader();
            DateTime now = DateTime.Now;
            // Sequence 3 at minute 4, second 5, millisecond 67 gives "BatchReq-3-4567", because
            // the parts are joined without padding.
            header.tokenid = "BatchReq-" + sequenceId + "-" + now.Minute + now.Second + now.Millisecond;
            header.version = "0.15.0.7509";
            header.service = "gameservice";
            header.authentication = ticket.Hash;
            header.platform = Platform.Android;
            BatchReq msg = new BatchReq();
            msg.id = sequenceId;
            msg.cmsVersion = Config.GameHandle.VersionForServer;
            msg.cmsLangVersion = Config.LangHandle.VersionForServer;
            msg.cmsNewsVersion = Config.NewsHandle.VersionForServer;
            msg.requests.AddRange(requests);
            msg.authenticationTicket = ticket.Hash;
            msg.language = DeviceSettings.Language;
            msg.environmentClassifier = AppConfig.Selected().group;
            msg.registrationTimestamp = DeviceSettings.RegistrationTimestamp;

            ChatChannel globalChannel = null;
            if (Session.Exists)
            {
                // A poll time of zero or less means no poll has happened yet, so the field is left
                // unset.
                if (Session.Instance.Profile != null && Session.Instance.Profile.Records.lastPollTime > 0)
                {
                    msg.lastNotificationsTime = Session.Instance.Profile.Records.lastPollTime;
                }

                globalChannel = Session.Instance.Chat.FindScopeChannel(ChatsManager.GetMyGlobalScope(), false);
            }

            // Handshakes are always set; the chat id is null when there is no session or no global
            // channel.
            msg.handshakes = new NotificationHandshakesTO
            {
                lastGlobalChatId = globalChannel == null ? null : globalChannel.LastChatId
            };

            network.Send(header, externalizer.GetBytes(msg), new WolfBatchCommandResponseListener(onResponse));
        }

        private class WolfBatchCommandResponseListener : INetworkResponseListener
        {
            public Action<BatchResp> OnResponse;

            /// <summary>
            /// Defaults to 30000 ms, which is 30 seconds, unless the setter changes it.
            /// </summary>
            private int timeoutMilliseconds = 30000;

            public WolfBatchCommandResponseListener(Action<BatchResp> onResponse)
            {
                this.OnResponse = onResponse;
            }

            public int TimeoutMilliseconds
            {
                set { timeoutMilliseconds = value; }
                get { return timeoutMilliseconds; }
            }

            public void OnNetworkResponse(NetworkResponse response)
            {
                // The header is validated before the payload is parsed and before the callback
                // runs.
                GatewayResponseValidator.Validate(response.header, nonCritical: false);
                BatchResp msg = externalizer.Parse<BatchResp>(response.payload);

                if (OnResponse != null)
                {
                    // The callback runs before notifications are recorded, so it still sees the
                    // previous poll time.
                    OnResponse(msg);
                }

                // The poll time advances only when the response has at least one notification and
                // a positive timestamp. Otherwise the old time is sent again with the next batch.
                if (msg.onlineNotifications != null && msg.onlineNotifications.Count > 0 && msg.lastNotificationTime > 0 && Session.Exists)
                {
                    Session session = Session.Instance;
                    if (session.Profile != null)
                    {
                        session.Profile.Records.lastPollTime = msg.lastNotificationTime;
                    }
                    session.Notifications.Add(msg.onlineNotifications, NotificationPeriod.Live);
                }
            }
        }
    }
}
